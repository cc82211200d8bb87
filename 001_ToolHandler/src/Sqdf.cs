namespace Tool.Handler
{
	/// <summary>
	/// File extension of an image link (avif).
	/// </summary>
	internal static class Sqdf
	{
		internal const string U = ".avif";
	}
}
