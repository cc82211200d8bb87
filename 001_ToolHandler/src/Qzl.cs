/*
 * Lazily builds an int table from Jiwq.Zg via ObjectExt.Tx, cached in Wdj.J.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Qzl
	{
		internal static int[] Um
		{
			get
			{
				int[] value = Wdj.J;
				if (value == null)
				{
					value = ObjectExt.Tx(new Jiwq().Zg(), 72, 31);
					Wdj.J = value;
				}
				return value;
			}
		}
	}
}
