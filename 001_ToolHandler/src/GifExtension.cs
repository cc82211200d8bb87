namespace Tool.Handler
{
	/// <summary>
	/// Image extension.
	/// </summary>
	internal static class GifExtension
	{
		internal const string Value = ".gif";
	}
}
