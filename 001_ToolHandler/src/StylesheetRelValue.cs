namespace Tool.Handler
{
	/// <summary>
	/// Link markers.
	/// </summary>
	internal static class StylesheetRelValue
	{
		/// <summary>rel value of a style sheet.</summary>
		internal const string Value = "stylesheet";
	}
}
