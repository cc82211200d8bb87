namespace Tool.Handler
{
	/// <summary>
	/// Opening of the rule that wraps style attribute values: {0} the selector.
	/// </summary>
	internal static class StyleRuleOpenFormat
	{
		internal const string Value = "{0}{{";
	}
}
