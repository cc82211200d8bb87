namespace Tool.Handler
{
	/// <summary>
	/// Cache file removed by TempFileCleaner.DeleteTempFiles: {0} data root, {1} site folder.
	/// </summary>
	internal static class Xnwrk
	{
		internal const string N = "{0}{1}/ccy.dat";
	}
}
