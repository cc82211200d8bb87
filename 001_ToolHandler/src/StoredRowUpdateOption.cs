namespace Tool.Handler
{
	/// <summary>
	/// When set, FileDownloadStep.Run also updates the stored rows after adding new ones.
	/// </summary>
	internal static class StoredRowUpdateOption
	{
		internal static bool Enabled { get; set; } = true;
	}
}
