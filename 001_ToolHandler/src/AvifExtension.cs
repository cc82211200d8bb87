namespace Tool.Handler
{
	/// <summary>
	/// File extension of an image link (avif).
	/// </summary>
	internal static class AvifExtension
	{
		internal const string Value = ".avif";
	}
}
