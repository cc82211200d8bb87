namespace Tool.Handler
{
	/// <summary>
	/// Progress format: stage, first, last and count.
	/// </summary>
	internal static class ProgressRangeFormat
	{
		internal const string Value = "{0} ({1}-{2}/{3})";
	}
}
