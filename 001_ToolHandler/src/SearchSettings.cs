namespace Tool.Handler
{
	/// <summary>
	/// Search settings of SearchResultCrawler: A the query, B the last page.
	/// </summary>
	internal class SearchSettings
	{
		internal string Query { get; set; }
		internal int LastPage { get; set; }
	}
}
