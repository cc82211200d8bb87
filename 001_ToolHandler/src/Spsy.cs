/*
 * Gmbk.Hf builds a string from Tkgy.R via ObjectExt.T on first read and keeps it in Jtpc.F.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Jtpc
	{
		internal static string F
		{
			get;
			set;
		}
	}

	internal class Gmbk
	{
		internal static string Hf
		{
			get {
				string value = Jtpc.F;
				if (value == null)
				{
					value = ObjectExt.T(new Tkgy().R(), 59, 88);
					Jtpc.F = value;
				}
				return value;
			}
		}
	}
}
