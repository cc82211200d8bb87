/*
 * Returns the int table from Xbe.K1, building it while Zoqn.Uo is unset.
 */
namespace Tool.Handler
{
	internal class Hwndt
	{
		internal static int[] C
		{
			get
			{
				int[] value = Zoqn.Uo;
				if (value == null)
				{
					value = new Xbe().K1();
					Zoqn.Uo = value;
				}
				return value;
			}
		}
	}
}
