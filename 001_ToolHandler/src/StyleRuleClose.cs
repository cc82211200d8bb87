namespace Tool.Handler
{
	/// <summary>
	/// Closing of the rule opened with StyleRuleOpenFormat.Value.
	/// </summary>
	internal static class StyleRuleClose
	{
		internal const string Value = "}";
	}
}
