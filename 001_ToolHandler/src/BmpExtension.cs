namespace Tool.Handler
{
	/// <summary>
	/// File extension of an image link (bmp).
	/// </summary>
	internal static class BmpExtension
	{
		internal const string Value = ".bmp";
	}
}
