using System.Collections.Generic;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Document rule applied by PageRewriter.RewriteAndSave when MirrorTextRule.Enabled is set.
	/// </summary>
	internal static class Ylb
	{
		internal static void Apply(ref HtmlDocument doc, ref List<LinkPlaceholder> mum) { }
	}
}
