namespace Tool.Handler
{
	/// <summary>
	/// Extension of pages, which are handled rather than copied.
	/// </summary>
	internal static class Knpch
	{
		internal const string B = ".html";
	}
}
