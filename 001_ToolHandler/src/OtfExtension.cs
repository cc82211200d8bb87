namespace Tool.Handler
{
	/// <summary>
	/// File extension of a font link (otf).
	/// </summary>
	internal static class OtfExtension
	{
		internal const string Value = ".otf";
	}
}
