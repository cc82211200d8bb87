using Tool.Common;

namespace Tool.Handler
{
	/// <summary>
	/// Machine code that the token of Fph must name.
	/// </summary>
	internal static class Ydau
	{
		internal static string Y => Sgst.K;
	}
}
