namespace Tool.Handler
{
	/// <summary>
	/// Progress text of FileDownloadStep.Run.
	/// </summary>
	internal static class Vfih
	{
		internal const string M = "Storing file addresses";
	}
}
