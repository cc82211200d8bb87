namespace Tool.Handler
{
	/// <summary>
	/// End of the window that Njjw.A searches after each key (line end).
	/// </summary>
	internal static class Wluz
	{
		internal const char O = '\n';
	}
}
