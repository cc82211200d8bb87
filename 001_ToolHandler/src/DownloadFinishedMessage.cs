namespace Tool.Handler
{
	/// <summary>
	/// Message when the download ends.
	/// </summary>
	internal static class DownloadFinishedMessage
	{
		internal const string Value = "Download finished.";
	}
}
