using Tool.Models;

namespace Tool.Handler
{
	/// <summary>
	/// Output rule set up by SiteRuleInitializer.InitializeAll for saved text and copied files.
	/// </summary>
	internal static class OutputFileRule
	{
		internal static void Setup(SiteSettings md) { }
		/// <summary>
		/// Text written to an output file.
		/// </summary>
		internal static string TransformOutputText(string content) => content;
		/// <summary>
		/// True when the copy of filePath to tempFilePath is to be skipped.
		/// </summary>
		internal static bool ShouldSkipCopy(string filePath, string tempFilePath) => false;
	}
}
