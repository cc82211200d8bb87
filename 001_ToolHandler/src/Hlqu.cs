/*
 * Lazily builds a string from Majq.X via ObjectExt.T, cached in Lryp.O.
 */
using DxUtility;

namespace Tool.Handler
{
	internal class Hlqu
	{
		internal static string C4
		{
			get
			{
				string value = Lryp.O;
				if (value == null)
				{
					value = ObjectExt.T(new Majq().X(), 32, 95);
					Lryp.O = value;
				}
				return value;
			}
		}
	}
}
