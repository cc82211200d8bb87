/*
 * Supplies the fixed four-value table that Qzl.Um passes to ObjectExt.Tx.
 */
namespace Tool.Handler
{
	internal class Jiwq
	{
		internal int[] Zg()
		{
			return new int[] { 1653, 1498, 1777, 1715 };
		}
	}
}
