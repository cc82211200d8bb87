namespace Tool.Handler
{
	/// <summary>
	/// Link paths.
	/// </summary>
	internal static class LinkPathFormatter
	{
		/// <summary>Relative path with forward slashes and escaped spaces.</summary>
		internal static string ToLinkPath(string p)
		{
			if (string.IsNullOrEmpty(p)) return p;
			return p.Replace('\\', '/').Replace(" ", "%20");
		}
	}
}
