namespace Tool.Handler
{
	/// <summary>
	/// File extension of an image link (svg).
	/// </summary>
	internal static class SvgExtension
	{
		internal const string Value = ".svg";
	}
}
