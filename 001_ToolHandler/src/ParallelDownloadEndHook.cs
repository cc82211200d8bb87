using System;

namespace Tool.Handler
{
	/// <summary>
	/// Run when the parallel downloads of PageRowDownloader end.
	/// </summary>
	internal static class ParallelDownloadEndHook
	{
		internal static Action OnEnd { get; set; } = () => { };
	}
}
