/*
 * Supplies the fixed 27-value int table that Kjui.E9 caches in Hto.H4.
 */
namespace Tool.Handler
{
	internal class Lpcd
	{
		internal int[] P()
		{
			return new int[] { 291, 366, 405, 375, 399, 378, 417, 447, 327, 408, 408, 399,
			213, 291, 366, 405, 375, 399, 378, 417, 213, 294, 405, 438, 441, 447, 270 };
		}
	}
}
