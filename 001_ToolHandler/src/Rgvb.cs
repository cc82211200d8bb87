namespace Tool.Handler
{
	/// <summary>
	/// When set (and Cow.Tf is long enough), pages after M.B are refused by SearchResultCrawler.D.
	/// </summary>
	internal static class Rgvb
	{
		internal static bool Rf { get; set; }
	}
}
