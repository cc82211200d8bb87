namespace Tool.Handler
{
	/// <summary>
	/// When set, FileDownloadStep.Run also updates the stored rows after adding new ones.
	/// </summary>
	internal static class Reea
	{
		internal static bool W { get; set; } = true;
	}
}
