/*
 * Taw.Mf builds an int table from Qmin.H through ObjectExt.Tx on first read and keeps it in
 * Btgf.N.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Btgf
	{
		internal static int[] N
		{
			get;
			set;
		}
	}

	internal class Taw
	{
		internal static int[] Mf
		{
			get
			{
				int[] value = Btgf.N;
				if (value == null)
				{
					value = ObjectExt.Tx(new Qmin().H(), 31, 88);
					Btgf.N = value;
				}
				return value;
			}
		}
	}
}
