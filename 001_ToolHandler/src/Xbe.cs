/*
 * Supplies the fixed 28-value int table that Hwndt.C caches in Zoqn.Uo.
 */
namespace Tool.Handler
{
	internal class Xbe
	{
		internal int[] K1()
		{
			return new int[] { 4739,6364,7209,6559,7079,6624,7469,8119,5519,7274,7274,7079,3049,
			4739,6364,7209,6559,7079,6624,7469,3049,4414,7404,6949,7144,7859,8119,4284 };
		}
	}
}
