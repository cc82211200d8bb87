namespace Tool.Handler
{
	/// <summary>
	/// Extension of script pages, which get no rewrite rule.
	/// </summary>
	internal static class NoRewriteRuleExtension
	{
		internal const string Value = ".php";
	}
}
