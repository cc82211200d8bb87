namespace Tool.Handler
{
	/// <summary>
	/// Pattern of an absolute address.
	/// </summary>
	internal static class Hlha
	{
		internal const string N = @"https?://[^\s'""<>()\\]+";
	}
}
