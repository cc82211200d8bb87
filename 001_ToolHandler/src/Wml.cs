using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by OutputFolderOptionsInit.Init and applied by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Wml
	{
		internal static void Setup(SiteSettings md) { }
		internal static string Apply(string html) => html;
	}
}
