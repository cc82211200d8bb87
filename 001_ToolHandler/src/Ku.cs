namespace Tool.Handler
{
	/// <summary>
	/// Extension given to pages.
	/// </summary>
	internal static class Ku
	{
		internal const string Uk = ".html";
	}
}
