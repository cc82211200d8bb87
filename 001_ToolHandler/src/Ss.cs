namespace Tool.Handler
{
	/// <summary>
	/// Regular expressions that find script and page addresses in script text.
	/// </summary>
	internal static class Ss
	{
		/// <summary>
		/// Assignment of a script source.
		/// </summary>
		internal const string Tm = @"src\s*[=:]\s*[^;]+";
		/// <summary>
		/// Dynamic import call.
		/// </summary>
		internal const string Ic = @"\bimport\s*\([^)]*\)";
		/// <summary>
		/// require call.
		/// </summary>
		internal const string Pc = @"\brequire\s*\([^)]*\)";
		/// <summary>
		/// importScripts call.
		/// </summary>
		internal const string My = @"\bimportScripts\s*\([^)]*\)";
		/// <summary>
		/// loadScript call.
		/// </summary>
		internal const string Gk = @"\bloadScript\s*\([^)]*\)";
		/// <summary>
		/// getScript call.
		/// </summary>
		internal const string Wu = @"\bgetScript\s*\([^)]*\)";
		/// <summary>
		/// Double-quoted string.
		/// </summary>
		internal const string Rn = "\"[^\"\\r\\n]*\"";
		/// <summary>
		/// Single-quoted string.
		/// </summary>
		internal const string Cu = @"'[^'\r\n]*'";
		/// <summary>
		/// Template string.
		/// </summary>
		internal const string Ly = @"`[^`]*`";
		/// <summary>
		/// Statement that names a script file.
		/// </summary>
		internal const string Hm = @"[^;{}]*\.js\b[^;{}]*";
		/// <summary>
		/// Quoted script file name.
		/// </summary>
		internal const string Mz = @"[""'][^""'\s]+\.js(\?[^""'\s]*)?[""']";
		/// <summary>
		/// Statement cut at its end.
		/// </summary>
		internal const string Xo = @"[^;]+";
		/// <summary>
		/// Double-quoted relative path with an extension.
		/// </summary>
		internal const string Lx = @"""[^""\s]+\.[a-z0-9]{2,5}""";
		/// <summary>
		/// Single-quoted relative path with an extension.
		/// </summary>
		internal const string To = @"'[^'\s]+\.[a-z0-9]{2,5}'";
		/// <summary>
		/// Selector of frames.
		/// </summary>
		internal const string Xw = "iframe";
	}
}
