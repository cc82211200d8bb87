namespace Tool.Handler
{
	/// <summary>
	/// Process files removed by TempFileCleaner.DeleteTempFiles, separated by commas.
	/// </summary>
	internal static class Pmtgw
	{
		internal const string Zh = "task.tmp";
	}
}
