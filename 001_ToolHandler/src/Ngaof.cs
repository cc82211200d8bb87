using System;
using System.Collections.Generic;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Toul.A: B finds link elements to follow, C takes their addresses, D fixes the page.
	/// </summary>
	internal static class Ngaof
	{
		internal static void A(SiteSettings md) { }
		internal static List<HtmlNode> B(ref HtmlDocument doc, Uri u) => new List<HtmlNode>();
		internal static void C(List<string> us) { }
		internal static string D(string html, string url) => html;
	}
}
