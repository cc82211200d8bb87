using System.Collections.Generic;
using System.Linq;
using HtmlAgilityPack;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Text replacement in the page text.
	/// </summary>
	internal static class Bhij
	{
		/// <summary>Old and new text; empty when none are set.</summary>
		internal static List<KeyValuePair<string, string>> R { get; set; } = new List<KeyValuePair<string, string>>();

		internal static void A(Ttdw md)
		{
			R = new List<KeyValuePair<string, string>>();
		}

		/// <summary>Replaces the listed texts in every text node.</summary>
		internal static void B(ref HtmlDocument doc)
		{
			if (doc == null || R.Count == 0) return;
			foreach (var n in doc.DocumentNode.Descendants().OfType<HtmlTextNode>().ToList())
			{
				var t = n.Text;
				foreach (var r in R)
				{
					if (!string.IsNullOrEmpty(r.Key)) t = t.Replace(r.Key, r.Value ?? "");
				}
				n.Text = t;
			}
		}
	}
}
