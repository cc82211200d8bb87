namespace Tool.Handler
{
	/// <summary>
	/// Text replacements.
	/// </summary>
	internal static class NoBreakSpaceText
	{
		/// <summary>No-break space.</summary>
		internal const string Value = "\u00A0";
	}
}
