using System.Collections.Generic;
using System.Linq;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Ignored text: listed texts are removed from the pages.
	/// </summary>
	internal static class Byow
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void A(Ttdw md)
		{
			M = false;
		}

		/// <summary>Texts to remove; empty when none.</summary>
		internal static List<string> L { get; set; } = new List<string>();

		internal static string B(string html)
		{
			if (!M || string.IsNullOrEmpty(html)) return html;
			foreach (var s in L.Where(p => !string.IsNullOrEmpty(p))) html = html.Replace(s, "");
			return html;
		}
	}
}
