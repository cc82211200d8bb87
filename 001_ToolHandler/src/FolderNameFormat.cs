namespace Tool.Handler
{
	/// <summary>
	/// Formats.
	/// </summary>
	internal static class FolderNameFormat
	{
		/// <summary>{0} is the folder, {1} the name.</summary>
		internal const string Value = "{0}{1}";
	}
}
