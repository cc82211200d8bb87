using Tool.Common;

namespace Tool.Handler
{
	/// <summary>
	/// Machine code that the token of PageAnalyser must name.
	/// </summary>
	internal static class Rihk
	{
		internal static string L => Sgst.K;
	}
}
