namespace Tool.Handler
{
	/// <summary>
	/// Format of a page's source path: folder and name.
	/// </summary>
	internal static class PageSourcePathFormat
	{
		internal const string Value = "{0}{1}";
	}
}
