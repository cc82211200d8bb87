namespace Tool.Handler
{
	/// <summary>
	/// File extension of a font link (woff2).
	/// </summary>
	internal static class Uyfd
	{
		internal const string Ob = ".woff2";
	}
}
