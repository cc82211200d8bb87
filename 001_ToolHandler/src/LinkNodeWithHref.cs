using HtmlAgilityPack;

namespace Tool.Handler
{
	/// <summary>
	/// A link node with its address attribute, as sorted by PageAnalyser.
	/// </summary>
	internal class LinkNodeWithHref
	{
		internal HtmlNode A { get; set; }
		internal HtmlAttribute B { get; set; }
	}
}
