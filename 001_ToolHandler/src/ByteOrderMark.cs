namespace Tool.Handler
{
	/// <summary>
	/// Byte order mark, removed from text.
	/// </summary>
	internal static class ByteOrderMark
	{
		internal const string Value = "\uFEFF";
	}
}
