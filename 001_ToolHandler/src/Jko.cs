namespace Tool.Handler
{
	/// <summary>
	/// Set when a page could only be fetched with the HTTP/2 fallback.
	/// </summary>
	internal static class Jko
	{
		internal static bool E { get; set; }
	}
}
