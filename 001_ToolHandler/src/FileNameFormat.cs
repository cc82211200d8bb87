namespace Tool.Handler
{
	/// <summary>
	/// Format of a file name from name and extension (the extension carries its dot).
	/// </summary>
	internal static class FileNameFormat
	{
		internal const string Value = "{0}{1}";
	}
}
