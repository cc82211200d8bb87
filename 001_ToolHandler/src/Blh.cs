/*
 * Lazily computes an int table from Ynd.L via ObjectExt.Tx, cached in Rykc.H.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Blh
	{
		internal static int[] G
		{
			get
			{
				int[] value = Rykc.H;
				if (value == null)
				{
					value = ObjectExt.Tx(new Ynd().L(), 79, 31);
					Rykc.H = value;
				}
				return value;
			}
		}
	}
}
