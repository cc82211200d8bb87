namespace Tool.Handler
{
	/// <summary>
	/// Progress text of FileDownloadStep.Run.
	/// </summary>
	internal static class StoringFileAddressesText
	{
		internal const string Value = "Storing file addresses";
	}
}
