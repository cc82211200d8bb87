namespace Tool.Handler
{
	/// <summary>
	/// File extension of a font link (woff).
	/// </summary>
	internal static class Qbilb
	{
		internal const string P = ".woff";
	}
}
