using Tool.Common;

namespace Tool.Handler
{
	/// <summary>
	/// Machine code that the token of DataModelObjectHandler must name.
	/// </summary>
	internal static class Tjy
	{
		internal static string M => Sgst.K;
	}
}
