using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Output rule set up by SiteRuleInitializer.InitializeAll for saved text and copied files.
	/// </summary>
	internal static class Wqps
	{
		internal static void A(SiteSettings md) { }
		/// <summary>
		/// Text written to an output file.
		/// </summary>
		internal static string B1(string content) => content;
		/// <summary>
		/// True when the copy of filePath to tempFilePath is to be skipped.
		/// </summary>
		internal static bool B2(string filePath, string tempFilePath) => false;
	}
}
