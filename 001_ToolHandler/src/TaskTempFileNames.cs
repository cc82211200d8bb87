namespace Tool.Handler
{
	/// <summary>
	/// Process files removed by TempFileCleaner.DeleteTempFiles, separated by commas.
	/// </summary>
	internal static class TaskTempFileNames
	{
		internal const string Value = "task.tmp";
	}
}
