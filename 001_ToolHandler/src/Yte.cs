/*
 * Kfzu.Di builds an int table from Hkin.G through ObjectExt.Tx on first read and keeps it in
 * Vup.Oy.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Vup
	{
		internal static int[] Oy
		{
			get;
			set;
		}
	}

	internal class Kfzu
	{
		internal static int[] Di
		{
			get
			{
				int[] value = Vup.Oy;
				if (value == null)
				{
					value = ObjectExt.Tx(new Hkin().G(), 89, 51);
					Vup.Oy = value;
				}
				return value;
			}
		}
	}
}
