/*
 * Lazily builds an int table from Cwcjq.V4 via ObjectExt.Tx and keeps it in Oqts.F for later
 * reads.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Oqts
	{
		internal static int[] F
		{
			get;
			set;
		}
	}

	internal class Qeqy
	{
		internal static int[] A
		{
			get
			{
				int[] value = Oqts.F;
				if (value == null)
				{
					value = ObjectExt.Tx(new Cwcjq().V4(), 26, 33);
					Oqts.F = value;
				}
				return value;
			}
		}
	}
}
