namespace Tool.Handler
{
	/// <summary>
	/// Regex link rules per kind; null when a kind has none.
	/// </summary>
	internal static class LinkRegexRules
	{
		/// <summary>Pages.</summary>
		internal static RegexLinkRule Pages { get; set; }
		/// <summary>Scripts.</summary>
		internal static RegexLinkRule Scripts { get; set; }
		/// <summary>Style sheets.</summary>
		internal static RegexLinkRule StyleSheets { get; set; }
		/// <summary>Pictures.</summary>
		internal static RegexLinkRule Pictures { get; set; }
		/// <summary>Files.</summary>
		internal static RegexLinkRule Files { get; set; }
	}
}
