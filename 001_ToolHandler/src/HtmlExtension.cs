namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class HtmlExtension
	{
		/// <summary>Pages.</summary>
		internal const string Value = ".html";
	}
}
