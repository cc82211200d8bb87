namespace Tool.Handler
{
	/// <summary>
	/// Regex link rules per kind; null when a kind has none.
	/// </summary>
	internal static class Fwqh
	{
		/// <summary>Pages.</summary>
		internal static RegexLinkRule Ga { get; set; }
		/// <summary>Scripts.</summary>
		internal static RegexLinkRule Gb { get; set; }
		/// <summary>Style sheets.</summary>
		internal static RegexLinkRule Gc { get; set; }
		/// <summary>Pictures.</summary>
		internal static RegexLinkRule Gd { get; set; }
		/// <summary>Files.</summary>
		internal static RegexLinkRule Ge { get; set; }
	}
}
