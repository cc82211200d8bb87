namespace Tool.Handler
{
	/// <summary>
	/// File extension of an image link (png).
	/// </summary>
	internal static class PngExtension
	{
		internal const string Value = ".png";
	}
}
