namespace Tool.Handler
{
	/// <summary>
	/// Messages.
	/// </summary>
	internal static class SiteErrorReportFormat
	{
		/// <summary>{0} start addresses, {1} depth, {2} errors.</summary>
		internal const string Value = "Site: {0}\r\nDepth: {1}\r\nErrors:\r\n{2}";
	}
}
