namespace Tool.Handler
{
	/// <summary>
	/// End of the window that WindowedRegexScanner.Scan searches after each key (line end).
	/// </summary>
	internal static class LineEndChar
	{
		internal const char Value = '\n';
	}
}
