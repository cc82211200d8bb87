namespace Tool.Handler
{
	/// <summary>
	/// Separator between a cookie's name and value.
	/// </summary>
	internal static class CookieValueSeparator
	{
		internal const char Value = '=';
	}
}
