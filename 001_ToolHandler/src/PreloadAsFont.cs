namespace Tool.Handler
{
	/// <summary>
	/// "as" value of a preloaded font.
	/// </summary>
	internal static class PreloadAsFont
	{
		internal const string Value = "font";
	}
}
