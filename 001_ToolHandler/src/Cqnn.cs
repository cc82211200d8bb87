namespace Tool.Handler
{
	/// <summary>
	/// Link paths.
	/// </summary>
	internal static class Cqnn
	{
		/// <summary>Relative path with forward slashes and escaped spaces.</summary>
		internal static string Ru(string p)
		{
			if (string.IsNullOrEmpty(p)) return p;
			return p.Replace('\\', '/').Replace(" ", "%20");
		}
	}
}
