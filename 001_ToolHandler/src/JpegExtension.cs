namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class JpegExtension
	{
		/// <summary>Jpeg images.</summary>
		internal const string Value = ".jpeg";
	}
}
