/*
 * Supplies a fixed four-value int array that Uibo.S passes to ObjectExt.Tx.
 */
namespace Tool.Handler
{
	internal class Camwi
	{
		internal int[] Az()
		{
			return new int[] { 255, 231, 243, 239 };
		}
	}
}
