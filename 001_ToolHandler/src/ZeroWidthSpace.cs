namespace Tool.Handler
{
	/// <summary>
	/// Zero-width space, removed from text.
	/// </summary>
	internal static class ZeroWidthSpace
	{
		internal const string Value = "\u200B";
	}
}
