namespace Tool.Handler
{
	/// <summary>
	/// Separator between the cookies of a cookie header.
	/// </summary>
	internal static class CookieSeparator
	{
		internal const string Value = ";";
	}
}
