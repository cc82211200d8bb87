namespace Tool.Handler
{
	/// <summary>
	/// Text that starts a search window for a script address.
	/// </summary>
	internal static class ScriptSrcMarker
	{
		internal const string Value = "src";
	}
}
