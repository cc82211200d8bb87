/*
 * Aou.W0 returns the table from Fjiy.K, computing it only while Wdbjx.Z is null.
 */
namespace Tool.Handler
{
	internal class Wdbjx
	{
		internal static int[] Z
		{
			get;
			set;
		}
	}

	internal class Aou
	{
		internal static int[] W0
		{
			get
			{
				int[] value = Wdbjx.Z;
				if (value == null)
				{
					value = new Fjiy().K();
					Wdbjx.Z = value;
				}
				return value;
			}
		}
	}
}
