/*
 * Supplies the fixed five-value table that Ztjm.Y passes to ObjectExt.Tx.
 */
namespace Tool.Handler
{
	internal class Iwpx
	{
		internal int[] Q()
		{
			return new int[] { 1935, 1900, 1655, 1900, 2040 };
		}
	}
}
