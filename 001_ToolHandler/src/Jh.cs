/*
 * Rotd.A returns the table from Ngid.U, computing it only while Dgjg.E is null.
 */
namespace Tool.Handler
{
	internal class Dgjg
	{
		internal static int[] E
		{
			get;
			set;
		}
	}

	internal class Rotd
	{
		internal static int[] A
		{
			get {
				int[] value = Dgjg.E;
				if (value == null)
				{
					value = new Ngid().U();
					Dgjg.E = value;
				}
				return value;
			}
		}
	}
}
