using System.Text.RegularExpressions;

namespace Tool.Handler
{
	/// <summary>
	/// Removes html comments when set.
	/// </summary>
	internal static class Csh
	{
		private static readonly Regex Cm = new Regex("<!--(?!\\[if)[\\s\\S]*?-->", RegexOptions.Compiled);

		/// <summary>True when comments are removed.</summary>
		internal static bool R { get; set; }

		internal static string A(string html)
		{
			if (!R || string.IsNullOrEmpty(html)) return html;
			return Cm.Replace(html, "");
		}
	}
}
