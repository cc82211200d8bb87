namespace Tool.Handler
{
	/// <summary>
	/// Replacement of ZeroWidthSpace.Value.
	/// </summary>
	internal static class ZeroWidthSpaceReplacement
	{
		internal const string Value = "";
	}
}
