namespace Tool.Handler
{
	/// <summary>
	/// Script extension; one of the text types rewritten for RDKA sites.
	/// </summary>
	internal static class ScriptFileExtension
	{
		internal const string Value = ".js";
	}
}
