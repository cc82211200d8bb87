using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Request method rewriting: forms posting to the site are turned into plain links.
	/// </summary>
	internal static class PostFormRewriter
	{
		private static readonly Regex PostMethodRegex = new Regex("(<form\\b[^>]*?)\\smethod\\s*=\\s*([\"']?)post\\2", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		/// <summary>True when post forms are made get forms.</summary>
		internal static bool Enabled { get; set; }

		internal static void Init(SiteSettings md)
		{
			Enabled = false;
		}

		internal static string RewriteForms(string html)
		{
			if (!Enabled || string.IsNullOrEmpty(html)) return html;
			return PostMethodRegex.Replace(html, "$1 method=$2get$2");
		}
	}
}
