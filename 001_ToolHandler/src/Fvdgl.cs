using System.Text.RegularExpressions;
using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Image size attributes: width and height of images are dropped so local copies scale freely.
	/// </summary>
	internal static class Fvdgl
	{
		/// <summary>True when the rule is on; set up from the site settings.</summary>
		internal static bool M { get; set; }

		internal static void A(SiteSettings md)
		{
			M = false;
		}

		private static readonly Regex R = new Regex("(<img\\b[^>]*?)\\s(?:width|height)\\s*=\\s*(?:\"[^\"]*\"|'[^']*'|[^\\s>]+)", RegexOptions.IgnoreCase | RegexOptions.Compiled);

		internal static void B(ref string html)
		{
			if (!M || string.IsNullOrEmpty(html)) return;
			string o;
			do
			{
				o = html;
				html = R.Replace(html, "$1");
			} while (o != html);
		}
	}
}
