/*
 * Rillr.N builds an int table by passing the result of Txih.H on Efsif.A through ObjectExt.Tx, and
 * caches it in Mizc.Go.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Mizc
	{
		internal static int[] Go
		{
			get;
			set;
		}
	}

	internal class Rillr
	{
		internal static int[] N
		{
			get
			{
				int[] value = Mizc.Go;
				if (value == null)
				{
					value = ObjectExt.Tx(new Txih().H(Tool.Models.Efsif.A), 98, 72);
					Mizc.Go = value;
				}
				return value;
			}
		}
	}
}
