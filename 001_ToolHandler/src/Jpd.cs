/*
 * Lazily builds an int table from Scms.O via ObjectExt.Tx, cached in Bxrg.V3.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Jpd
	{
		internal static int[] U
		{
			get
			{
				int[] value = Bxrg.V3;
				if (value == null)
				{
					value = ObjectExt.Tx(new Scms().O(), 16, 60);
					Bxrg.V3 = value;
				}
				return value;
			}
		}
	}
}
