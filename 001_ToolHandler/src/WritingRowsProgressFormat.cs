namespace Tool.Handler
{
	/// <summary>
	/// Progress of CoalescingBatchWriter: {0} rows waiting.
	/// </summary>
	internal static class WritingRowsProgressFormat
	{
		internal const string Value = "Writing {0} rows";
	}
}
