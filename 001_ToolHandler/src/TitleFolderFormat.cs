namespace Tool.Handler
{
	/// <summary>
	/// Formats.
	/// </summary>
	internal static class TitleFolderFormat
	{
		/// <summary>Folder name from the page title.</summary>
		internal const string Value = "{0}";
	}
}
