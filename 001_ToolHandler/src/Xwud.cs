namespace Tool.Handler
{
	/// <summary>
	/// Progress of CoalescingBatchWriter: {0} rows waiting.
	/// </summary>
	internal static class Xwud
	{
		internal const string K = "Writing {0} rows";
	}
}
