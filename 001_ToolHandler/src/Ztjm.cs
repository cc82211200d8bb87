/*
 * Lazily builds an int table from Iwpx.Q via ObjectExt.Tx, cached in Mutu.O2.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Ztjm
	{
		internal static int[] Y
		{
			get
			{
				int[] value = Mutu.O2;
				if (value == null)
				{
					value = ObjectExt.Tx(new Iwpx().Q(), 45, 35);
					Mutu.O2 = value;
				}
				return value;
			}
		}
	}
}
