/*
 * Returns the table from Auzc.B, building it while Negj.T is unset.
 */
namespace Tool.Handler
{
	internal class Zmbfu
	{
		internal static int[] Y8
		{
			get {
				int[] value = Negj.T;
				if (value == null)
				{
					value = new Auzc().B();
					Negj.T = value;
				}
				return value;
			}
		}
	}
}
