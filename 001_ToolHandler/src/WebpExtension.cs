namespace Tool.Handler
{
	/// <summary>
	/// Image extension.
	/// </summary>
	internal static class WebpExtension
	{
		internal const string Value = ".webp";
	}
}
