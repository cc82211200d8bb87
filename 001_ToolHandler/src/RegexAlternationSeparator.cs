namespace Tool.Handler
{
	/// <summary>
	/// Joins regular-expression alternatives.
	/// </summary>
	internal static class RegexAlternationSeparator
	{
		internal const string Value = "|";
	}
}
