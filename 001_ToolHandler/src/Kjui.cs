/*
 * Returns the int table from Lpcd.P, building it while Hto.H4 is unset.
 */
namespace Tool.Handler
{
	internal class Kjui
	{
		internal static int[] E9
		{
			get
			{
				int[] value = Hto.H4;
				if (value == null)
				{
					value = new Lpcd().P();
					Hto.H4 = value;
				}
				return value;
			}
		}
	}
}
