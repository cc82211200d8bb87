namespace Tool.Handler
{
	/// <summary>
	/// Cookie pair: {0} name, {1} value.
	/// </summary>
	internal static class CookiePairFormat
	{
		internal const string Value = "{0}={1}";
	}
}
