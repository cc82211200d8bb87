/*
 * Returns the table from Bkar.J, building it while Cvmd.D is unset.
 */
namespace Tool.Handler
{
	internal class Udvm
	{
		internal static int[] J
		{
			get {
				int[] value = Cvmd.D;
				if (value == null)
				{
					value = new Bkar().J();
					Cvmd.D = value;
				}
				return value;
			}
		}
	}
}
