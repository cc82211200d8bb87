using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Saved-from mark: a page gets a comment naming its start address.
	/// </summary>
	internal static class SavedFromMarkRule
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Reset(SiteSettings md, string url)
		{
			Enabled = false;
			StartUrl = url;
		}

		/// <summary>Start address.</summary>
		internal static string StartUrl { get; set; }

		/// <summary>Prepends the mark with the local path p.</summary>
		internal static string AddMark(string html, string p)
		{
			if (!Enabled || string.IsNullOrEmpty(html) || string.IsNullOrEmpty(StartUrl)) return html;
			return string.Format("<!-- saved from url=({0:0000}){1} ({2}) -->\r\n", StartUrl.Length, StartUrl, p) + html;
		}
	}
}
