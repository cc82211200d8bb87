namespace Tool.Handler
{
	/// <summary>
	/// Progress format: stage, first, last, count and address.
	/// </summary>
	internal static class ProgressRangeUrlFormat
	{
		internal const string Value = "{0} ({1}-{2}/{3}) {4}";
	}
}
