namespace Tool.Handler
{
	/// <summary>
	/// Progress and log texts.
	/// </summary>
	internal static class FileWriteTexts
	{
		/// <summary>Writing the files.</summary>
		internal const string WritingFilesMessage = "Writing files...";
		/// <summary>Error label of a failed request.</summary>
		internal const string RequestFailedLabel = "Request failed";
	}
}
