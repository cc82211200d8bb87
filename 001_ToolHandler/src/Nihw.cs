/*
 * Eysf.Hz returns the table from Pgiwr.Tj, computing it only while Cbjv.B is null.
 */
namespace Tool.Handler
{
	internal class Cbjv
	{
		internal static int[] B
		{
			get;
			set;
		}
	}

	internal class Eysf
	{
		internal static int[] Hz
		{
			get {
				int[] value = Cbjv.B;
				if (value == null)
				{
					value = new Pgiwr().Tj();
					Cbjv.B = value;
				}
				return value;
			}
		}
	}
}
