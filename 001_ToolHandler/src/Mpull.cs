namespace Tool.Handler
{
	/// <summary>
	/// Run by DownloadPassBase when a parallel download batch ends.
	/// </summary>
	internal static class Mpull
	{
		internal static void L() { }
	}
}
