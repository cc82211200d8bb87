namespace Tool.Handler
{
	/// <summary>
	/// Format of a generated file path: folder, name and extension.
	/// </summary>
	internal static class GeneratedFilePathFormat
	{
		internal const string Value = "{0}{1}{2}";
	}
}
