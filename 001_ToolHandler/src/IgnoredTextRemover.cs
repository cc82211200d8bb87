using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Ignored text: listed texts are removed from the pages.
	/// </summary>
	internal static class IgnoredTextRemover
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Init(SiteSettings md)
		{
			Enabled = false;
		}

		/// <summary>Texts to remove; empty when none.</summary>
		internal static List<string> Texts { get; set; } = new List<string>();

		internal static string RemoveTexts(string html)
		{
			if (!Enabled || string.IsNullOrEmpty(html)) return html;
			foreach (var s in Texts.Where(p => !string.IsNullOrEmpty(p))) html = html.Replace(s, "");
			return html;
		}
	}
}
