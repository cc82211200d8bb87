namespace Tool.Handler
{
	/// <summary>
	/// Extension and name separator used by ItemDownloader.
	/// </summary>
	internal static class Rvcp
	{
		/// <summary>
		/// Extension of the Fj.Mm content type.
		/// </summary>
		internal const string XhtmlExtension = ".xhtml";
		/// <summary>
		/// Separator between the id and the rest of a file name.
		/// </summary>
		internal const string IdSeparator = "_";
	}
}
