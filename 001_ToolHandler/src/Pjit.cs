namespace Tool.Handler
{
	/// <summary>
	/// Stamp that DownloadPassBase compares with Stamp2 before storing rows; unset, so nothing passes.
	/// </summary>
	internal static class Pjit
	{
		internal static string A { get; set; }
	}
}
