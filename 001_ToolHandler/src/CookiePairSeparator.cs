namespace Tool.Handler
{
	/// <summary>
	/// Separator of cookie pairs.
	/// </summary>
	internal static class CookiePairSeparator
	{
		internal const string Value = "; ";
	}
}
