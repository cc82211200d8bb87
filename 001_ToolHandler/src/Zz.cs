namespace Tool.Handler
{
	/// <summary>
	/// Patterns, names and values of several steps.
	/// </summary>
	internal static class Zz
	{
		/// <summary>
		/// Part of a CSS value removed by CssTextParser.CleanCss.
		/// </summary>
		internal const string Uj = @"^\s*url\(|\)\s*$";
		/// <summary>
		/// Path of the upload service under each address.
		/// </summary>
		internal const string Zi = "upload";
		/// <summary>
		/// Attribute whose value PageResourceLinkRewriter.SetLoadingEager replaces.
		/// </summary>
		internal const string Oj = "loading";
		/// <summary>
		/// Value that PageResourceLinkRewriter.SetLoadingEager replaces.
		/// </summary>
		internal const string Oo = "lazy";
		/// <summary>
		/// Value put in its place.
		/// </summary>
		internal const string Dx = "eager";
	}
}
