using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Saved-from mark: a page gets a comment naming its start address.
	/// </summary>
	internal static class Edh
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void A(SiteSettings md, string url)
		{
			M = false;
			U = url;
		}

		/// <summary>Start address.</summary>
		internal static string U { get; set; }

		/// <summary>Prepends the mark with the local path p.</summary>
		internal static string B(string html, string p)
		{
			if (!M || string.IsNullOrEmpty(html) || string.IsNullOrEmpty(U)) return html;
			return string.Format("<!-- saved from url=({0:0000}){1} ({2}) -->\r\n", U.Length, U, p) + html;
		}
	}
}
