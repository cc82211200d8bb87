/*
 * Hiae.As builds an int table from Hcmw.Sm through ObjectExt.Tx on first read and keeps it in
 * Vjfq.K.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Vjfq
	{
		internal static int[] K
		{
			get;
			set;
		}
	}

	internal class Hiae
	{
		internal static int[] As
		{
			get
			{
				int[] value = Vjfq.K;
				if (value == null)
				{
					value = ObjectExt.Tx(new Hcmw().Sm(), 46, 84);
					Vjfq.K = value;
				}
				return value;
			}
		}
	}
}
