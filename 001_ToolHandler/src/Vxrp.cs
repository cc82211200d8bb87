namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by Toul.A and applied first by PageRewriter.RewriteAndSave.
	/// </summary>
	internal static class Vxrp
	{
		internal static void A() { }
		internal static string B(string html) => html;
	}
}
