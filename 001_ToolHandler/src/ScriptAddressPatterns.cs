namespace Tool.Handler
{
	/// <summary>
	/// Regular expressions that find script and page addresses in script text.
	/// </summary>
	internal static class ScriptAddressPatterns
	{
		/// <summary>
		/// Assignment of a script source.
		/// </summary>
		internal const string ScriptSrcAssignment = @"src\s*[=:]\s*[^;]+";
		/// <summary>
		/// Dynamic import call.
		/// </summary>
		internal const string DynamicImportCall = @"\bimport\s*\([^)]*\)";
		/// <summary>
		/// require call.
		/// </summary>
		internal const string RequireCall = @"\brequire\s*\([^)]*\)";
		/// <summary>
		/// importScripts call.
		/// </summary>
		internal const string ImportScriptsCall = @"\bimportScripts\s*\([^)]*\)";
		/// <summary>
		/// loadScript call.
		/// </summary>
		internal const string LoadScriptCall = @"\bloadScript\s*\([^)]*\)";
		/// <summary>
		/// getScript call.
		/// </summary>
		internal const string GetScriptCall = @"\bgetScript\s*\([^)]*\)";
		/// <summary>
		/// Double-quoted string.
		/// </summary>
		internal const string DoubleQuotedString = "\"[^\"\\r\\n]*\"";
		/// <summary>
		/// Single-quoted string.
		/// </summary>
		internal const string SingleQuotedString = @"'[^'\r\n]*'";
		/// <summary>
		/// Template string.
		/// </summary>
		internal const string TemplateString = @"`[^`]*`";
		/// <summary>
		/// Statement that names a script file.
		/// </summary>
		internal const string ScriptFileStatement = @"[^;{}]*\.js\b[^;{}]*";
		/// <summary>
		/// Quoted script file name.
		/// </summary>
		internal const string QuotedScriptFileName = @"[""'][^""'\s]+\.js(\?[^""'\s]*)?[""']";
		/// <summary>
		/// Statement cut at its end.
		/// </summary>
		internal const string StatementToEnd = @"[^;]+";
		/// <summary>
		/// Double-quoted relative path with an extension.
		/// </summary>
		internal const string DoubleQuotedFilePath = @"""[^""\s]+\.[a-z0-9]{2,5}""";
		/// <summary>
		/// Single-quoted relative path with an extension.
		/// </summary>
		internal const string SingleQuotedFilePath = @"'[^'\s]+\.[a-z0-9]{2,5}'";
		/// <summary>
		/// Selector of frames.
		/// </summary>
		internal const string IframeSelector = "iframe";
	}
}
