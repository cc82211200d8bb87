namespace Tool.Handler
{
	/// <summary>
	/// Message before the file links are downloaded.
	/// </summary>
	internal static class DownloadingFilesMessage
	{
		internal const string Value = "Downloading the files...";
	}
}
