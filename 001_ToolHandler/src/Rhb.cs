/*
 * Jspz.J builds an int table from Txpg.He through ObjectExt.Tx on first read and keeps it in
 * Bzv.I.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Bzv
	{
		internal static int[] I
		{
			get;
			set;
		}
	}

	internal class Jspz
	{
		internal static int[] J
		{
			get
			{
				int[] value = Bzv.I;
				if (value == null)
				{
					value = ObjectExt.Tx(new Txpg().He(), 71, 76);
					Bzv.I = value;
				}
				return value;
			}
		}
	}
}
