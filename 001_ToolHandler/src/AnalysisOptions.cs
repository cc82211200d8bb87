namespace Tool.Handler
{
	/// <summary>
	/// Analysis settings: B the css kinds read from pages, C those read from style sheets, G the page analysers.
	/// </summary>
	internal static class AnalysisOptions
	{
		internal static CssReferenceKinds PageCssKinds { get; } = new CssReferenceKinds { Link = true, BgImg = true, Font = true };
		internal static CssReferenceKinds StyleSheetCssKinds { get; } = new CssReferenceKinds { Link = true, BgImg = true, Font = true };
		internal static PageAnalyserSettings PageAnalysers { get; } = new PageAnalyserSettings();
	}
}
