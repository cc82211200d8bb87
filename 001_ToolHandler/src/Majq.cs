/*
 * Supplies the fixed int table that Pbov.X returns after calling Skf.O.
 */
namespace Tool.Handler
{
	internal class Majq
	{
		internal int[] R()
		{
			return new int[] { 11717,4592,11907,4497,9247,10672,10007,4497,11717,4687,11907,4497,9437,11242 };
		}
	}
}
