namespace Tool.Handler
{
	/// <summary>
	/// Extension of script pages, which get no rewrite rule.
	/// </summary>
	internal static class Ndab
	{
		internal const string Ti = ".php";
	}
}
