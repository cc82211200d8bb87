namespace Tool.Handler
{
	/// <summary>
	/// Cache file removed by TempFileCleaner.DeleteTempFiles: {0} data root, {1} site folder.
	/// </summary>
	internal static class SiteCacheFilePathFormat
	{
		internal const string Value = "{0}{1}/ccy.dat";
	}
}
