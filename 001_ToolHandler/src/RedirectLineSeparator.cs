namespace Tool.Handler
{
	/// <summary>
	/// Separator of the redirect lines.
	/// </summary>
	internal static class RedirectLineSeparator
	{
		internal const string Value = "\r\n";
	}
}
