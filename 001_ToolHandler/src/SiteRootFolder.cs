namespace Tool.Handler
{
	/// <summary>
	/// Folder of the site root.
	/// </summary>
	internal static class SiteRootFolder
	{
		internal const string Value = "/";
	}
}
