using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Request method rewriting: forms posting to the site are turned into plain links.
	/// </summary>
	internal static class Coh
	{
		private static readonly Regex F = new Regex("(<form\\b[^>]*?)\\smethod\\s*=\\s*([\"']?)post\\2", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		/// <summary>True when post forms are made get forms.</summary>
		internal static bool G { get; set; }

		internal static void A(Ttdw md)
		{
			G = false;
		}

		internal static string B(string html)
		{
			if (!G || string.IsNullOrEmpty(html)) return html;
			return F.Replace(html, "$1 method=$2get$2");
		}
	}
}
