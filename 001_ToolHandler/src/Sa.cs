namespace Tool.Handler
{
	/// <summary>
	/// Extension of a page (html); also stands in for a missing content type.
	/// </summary>
	internal static class Sa
	{
		internal const string Re = ".html";
	}
}
