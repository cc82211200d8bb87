namespace Tool.Handler
{
	/// <summary>
	/// Quote trimmed from style values.
	/// </summary>
	internal static class DoubleQuoteChar
	{
		internal const char Value = '"';
	}
}
