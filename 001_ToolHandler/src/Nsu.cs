/*
 * Batz.S builds a string from Wzpp.Dj via ObjectExt.T on first read and keeps it in Pnso.So.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Pnso
	{
		internal static string So
		{
			get;
			set;
		}
	}

	internal class Batz
	{
		internal static string S
		{
			get {
				string value = Pnso.So;
				if (value == null)
				{
					value = ObjectExt.T(new Wzpp().Dj(), 63, 39);
					Pnso.So = value;
				}
				return value;
			}
		}
	}
}
