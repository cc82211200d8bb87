namespace Tool.Handler
{
	/// <summary>
	/// Format of a process file's path: root, task folder and name.
	/// </summary>
	internal static class ProcessFilePathFormat
	{
		internal const string Value = "{0}{1}/{2}";
	}
}
