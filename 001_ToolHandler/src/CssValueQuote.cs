namespace Tool.Handler
{
	/// <summary>
	/// Character trimmed from the ends of a CSS value.
	/// </summary>
	internal static class CssValueQuote
	{
		internal const char Value = '\'';
	}
}
