/*
 * Guta.Nw caches the int table that Jxw.D builds from Lvhk.Al on first read.
 */
namespace Tool.Handler
{
	internal class Guta
	{
		internal static int[] Nw
		{
			get;
			set;
		}
	}

	internal class Jxw
	{
		internal static int[] D
		{
			get
			{
				int[] value = Guta.Nw;
				if (value == null)
				{
					value = new Lvhk().Al();
					Guta.Nw = value;
				}
				return value;
			}
		}
	}
}
