namespace Tool.Handler
{
	/// <summary>
	/// Page rule applied by PageRewriter.RewriteAndSave; A tells Cec whether the pages already viewed are taken from the records.
	/// </summary>
	internal static class Hbc
	{
		internal static bool A(bool ss) => ss;
		internal static string B(string html, bool isHp) => html;
	}
}
