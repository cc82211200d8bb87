namespace Tool.Handler
{
	/// <summary>
	/// "as" value of a preloaded style sheet.
	/// </summary>
	internal static class PreloadAsStyle
	{
		internal const string Value = "style";
	}
}
