using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Image size attributes: width and height of images are dropped so local copies scale freely.
	/// </summary>
	internal static class ImageSizeAttributeRule
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool Enabled { get; set; }

		internal static void Reset(SiteSettings md)
		{
			Enabled = false;
		}

		private static readonly Regex SizeAttributeRegex = new Regex("(<img\\b[^>]*?)\\s(?:width|height)\\s*=\\s*(?:\"[^\"]*\"|'[^']*'|[^\\s>]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		internal static void RemoveImageSizes(ref string html)
		{
			if (!Enabled || string.IsNullOrEmpty(html)) return;
			string o;
			do
			{
				o = html;
				html = SizeAttributeRegex.Replace(html, "$1");
			} while (o != html);
		}
	}
}
