using System.Text.RegularExpressions;

namespace Tool.Handler
{
	/// <summary>
	/// Removes html comments when set.
	/// </summary>
	internal static class HtmlCommentRemover
	{
		private static readonly Regex CommentRegex = new Regex("<!--(?!\\[if)[\\s\\S]*?-->", RegexOptions.Compiled);

		/// <summary>True when comments are removed.</summary>
		internal static bool Enabled { get; set; }

		internal static string RemoveComments(string html)
		{
			if (!Enabled || string.IsNullOrEmpty(html)) return html;
			return CommentRegex.Replace(html, "");
		}
	}
}
