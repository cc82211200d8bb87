/*
 * Ezot.J returns the table from Cemw.F, computing it only while Kza.Ce is null.
 */
namespace Tool.Handler
{
	internal class Kza
	{
		internal static int[] Ce
		{
			get;
			set;
		}
	}

	internal class Ezot
	{
		internal static int[] J
		{
			get
			{
				int[] value = Kza.Ce;
				if (value == null)
				{
					value = new Cemw().F();
					Kza.Ce = value;
				}
				return value;
			}
		}
	}
}
