/*
 * Lazily builds an int table from Camwi.Az via ObjectExt.Tx and caches it in Pbsn.Ca.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Uibo
	{
		internal static int[] S
		{
			get
			{
				int[] value = Pbsn.Ca;
				if (value == null)
				{
					value = ObjectExt.Tx(new Camwi().Az(), 47, 4);
					Pbsn.Ca = value;
				}
				return value;
			}
		}
	}
}
