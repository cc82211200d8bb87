namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Toul.A and applied first by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Vxrp
	{
		internal static void Setup() { }
		internal static string Apply(string html) => html;
	}
}
