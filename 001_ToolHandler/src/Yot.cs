/*
 * Uwhj.Y7 returns the table from Dlof.Dw, computing it only while Nmk.L is null.
 */
namespace Tool.Handler
{
	internal class Nmk
	{
		internal static int[] L
		{
			get;
			set;
		}
	}

	internal class Uwhj
	{
		internal static int[] Y7
		{
			get {
				int[] value = Nmk.L;
				if (value == null)
				{
					value = new Dlof().Dw();
					Nmk.L = value;
				}
				return value;
			}
		}
	}
}
