namespace Tool.Handler
{
	/// <summary>
	/// Selectors and tag patterns.
	/// </summary>
	internal static class TagPatterns
	{
		/// <summary>Inline style: element and attribute name.</summary>
		internal const string Style = "style";

		/// <summary>Selector wrapping the inline style attributes into one rule.</summary>
		internal const string AllSelector = "*";

		/// <summary>Script tags.</summary>
		internal const string ScriptTagPattern = "<script[^>]*?>";

		/// <summary>Link tags.</summary>
		internal const string LinkTagPattern = "<link[^>]*?>";

		/// <summary>Flash objects.</summary>
		internal const string Embed = "embed";
	}
}
