namespace Tool.Handler
{
	/// <summary>
	/// Format of the notice logged when a link is dropped: count and out-of count.
	/// </summary>
	internal static class Mtmv
	{
		internal const string T1 = "unregistered copy, {0} in {1} links skipped";
	}
}
