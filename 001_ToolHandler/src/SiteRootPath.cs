namespace Tool.Handler
{
	/// <summary>
	/// Paths.
	/// </summary>
	internal static class SiteRootPath
	{
		/// <summary>Site root.</summary>
		internal const string Value = "/";
	}
}
