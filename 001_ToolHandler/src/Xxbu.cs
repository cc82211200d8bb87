namespace Tool.Handler
{
	/// <summary>
	/// File extension of an image link (bmp).
	/// </summary>
	internal static class Xxbu
	{
		internal const string P9 = ".bmp";
	}
}
