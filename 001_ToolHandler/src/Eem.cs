using DxUtility;

namespace Tool.Handler
{
	/// <summary>
	/// Backing store for Vhsg.Gp, null until its first read.
	/// </summary>
	internal class Znhi
	{
		internal static int[] I
		{
			get;
			set;
		}
	}

	internal class Vhsg
	{
		internal static int[] Gp
		{
			get
			{
				int[] value = Znhi.I;
				// Null means not built yet; the result is cached in Znhi.I.
				if (value == null)
				{
					value = ObjectExt.Tx(new Eem().D(), 7, 53);
					Znhi.I = value;
				}
				return value;
			}
		}
	}

	/// <summary>
	/// Table source for Vhsg.Gp; it holds no entries.
	/// </summary>
	internal class Eem
	{
		internal int[] D() => new int[0];
	}
}
