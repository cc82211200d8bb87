/*
 * Lazily builds an int table from Xlxy.Y via ObjectExt.Tx, cached in Vamr.P0.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Jbbg
	{
		internal static int[] F
		{
			get {
				int[] value = Vamr.P0;
				if (value == null)
				{
					value = ObjectExt.Tx(new Xlxy().Y(), 47, 85);
					Vamr.P0 = value;
				}
				return value;
			}
		}
	}
}
