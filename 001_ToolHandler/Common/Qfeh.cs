using Tool.Models;

namespace Tool.Common
{
	/// <summary>
	/// Page rule set up by OutputFolderOptionsInit.Init and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Qfeh
	{
		internal static void A(SiteSettings md) { }
		/// <summary>
		/// Returns the page text unchanged.
		/// </summary>
		internal static string B(string html) => html;
	}
}
