namespace Tool.Handler
{
	/// <summary>
	/// Preload kind of a script link.
	/// </summary>
	internal static class ScriptPreloadKind
	{
		internal const string Value = "script";
	}
}
