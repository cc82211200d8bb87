namespace Tool.Handler
{
	/// <summary>
	/// Pattern of an absolute address.
	/// </summary>
	internal static class AbsoluteUrlPattern
	{
		internal const string Value = @"https?://[^\s'""<>()\\]+";
	}
}
