namespace Tool.Handler
{
	/// <summary>
	/// Format of a saved file's relative path: folder, name and extension; checked against the names already taken.
	/// </summary>
	internal static class RelativeFilePathFormat
	{
		internal const string Value = "{0}{1}{2}";
	}
}
