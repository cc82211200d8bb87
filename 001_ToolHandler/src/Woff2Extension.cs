namespace Tool.Handler
{
	/// <summary>
	/// File extension of a font link (woff2).
	/// </summary>
	internal static class Woff2Extension
	{
		internal const string Value = ".woff2";
	}
}
