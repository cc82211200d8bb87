namespace Tool.Handler
{
	/// <summary>
	/// Default page name of a folder.
	/// </summary>
	internal static class DefaultPageName
	{
		internal const string Value = "index.html";
	}
}
