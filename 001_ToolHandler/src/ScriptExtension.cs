namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class ScriptExtension
	{
		/// <summary>Scripts.</summary>
		internal const string Value = ".js";
	}
}
