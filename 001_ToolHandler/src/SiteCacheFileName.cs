namespace Tool.Handler
{
	/// <summary>
	/// File that caches the encoding found for the site.
	/// </summary>
	internal static class SiteCacheFileName
	{
		internal const string Value = "site.json";
	}
}
