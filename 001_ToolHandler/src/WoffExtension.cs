namespace Tool.Handler
{
	/// <summary>
	/// File extension of a font link (woff).
	/// </summary>
	internal static class WoffExtension
	{
		internal const string Value = ".woff";
	}
}
