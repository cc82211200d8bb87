namespace Tool.Handler
{
	/// <summary>
	/// Run by PageResultMerger.MergeAndStore once pages and their resources are stored.
	/// </summary>
	internal static class Nwbs
	{
		internal static void B() { }
	}
}
