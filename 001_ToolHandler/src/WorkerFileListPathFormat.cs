namespace Tool.Handler
{
	/// <summary>
	/// Path of the worker file list: {0} data folder.
	/// </summary>
	internal static class WorkerFileListPathFormat
	{
		internal const string Value = "{0}wvf.dat";
	}
}
