namespace Tool.Handler
{
	/// <summary>
	/// Character trimmed from the ends of a CSS value.
	/// </summary>
	internal static class Ver
	{
		internal const char K = '\'';
	}
}
