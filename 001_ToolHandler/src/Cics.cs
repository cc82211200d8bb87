/*
 * Returns the int table from Gfsw.Bs, building it while Nkz.T is unset.
 */
namespace Tool.Handler
{
	internal class Cics
	{
		internal static int[] Wi
		{
			get
			{
				int[] value = Nkz.T;
				if (value == null)
				{
					value = new Gfsw().Bs();
					Nkz.T = value;
				}
				return value;
			}
		}
	}
}
