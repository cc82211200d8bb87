namespace Tool.Handler
{
	/// <summary>
	/// File that caches the encoding found for the site.
	/// </summary>
	internal static class Ghce
	{
		internal const string F = "site.json";
	}
}
