namespace Tool.Handler
{
	/// <summary>
	/// Format of the output folder: folder and site name.
	/// </summary>
	internal static class OutputFolderFormat
	{
		internal const string Value = "{0}/{1}";
	}
}
