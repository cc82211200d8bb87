namespace Tool.Handler
{
	/// <summary>
	/// Work folder of a site: {0} data root, {1} site folder.
	/// </summary>
	internal static class SiteWorkFolderFormat
	{
		internal const string Value = "{0}{1}";
	}
}
