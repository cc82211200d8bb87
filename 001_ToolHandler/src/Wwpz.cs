namespace Tool.Handler
{
	/// <summary>
	/// Replacement of ZeroWidthSpace.Value.
	/// </summary>
	internal static class Wwpz
	{
		internal const string T = "";
	}
}
