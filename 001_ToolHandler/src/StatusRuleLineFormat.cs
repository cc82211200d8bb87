namespace Tool.Handler
{
	/// <summary>
	/// Rule line: query/payload hash and status.
	/// </summary>
	internal static class StatusRuleLineFormat
	{
		internal const string Value = "{0}\t{1}";
	}
}
