using Tool.Common;

namespace Tool.Handler
{
	/// <summary>
	/// Machine code that the token of Gram must name.
	/// </summary>
	internal static class Ueaf
	{
		internal static string C => Sgst.K;
	}
}
