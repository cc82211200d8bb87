namespace Tool.Handler
{
	/// <summary>
	/// Path of the worker file list: {0} data folder.
	/// </summary>
	internal static class Xir
	{
		internal const string T = "{0}wvf.dat";
	}
}
