/*
 * Returns the table from Wel.E, building it while Lzoz.M is unset.
 */
namespace Tool.Handler
{
	internal class Sfj
	{
		internal static int[] Z
		{
			get
			{
				int[] value = Lzoz.M;
				if (value == null)
				{
					value = new Wel().E();
					Lzoz.M = value;
				}
				return value;
			}
		}
	}
}
