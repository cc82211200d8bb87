namespace Tool.Handler
{
	/// <summary>
	/// Selectors and tag patterns.
	/// </summary>
	internal static class Cx
	{
		/// <summary>Inline style: element and attribute name.</summary>
		internal const string Ey = "style";

		/// <summary>Selector wrapping the inline style attributes into one rule.</summary>
		internal const string Sb = "*";

		/// <summary>Script tags.</summary>
		internal const string Ip = "<script[^>]*?>";

		/// <summary>Link tags.</summary>
		internal const string Bm = "<link[^>]*?>";

		/// <summary>Flash objects.</summary>
		internal const string Md = "embed";
	}
}
