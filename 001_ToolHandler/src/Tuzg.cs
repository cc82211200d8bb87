namespace Tool.Handler
{
	/// <summary>
	/// Index of the entry of Ckqc.U that ScriptLinkExtractor checks.
	/// </summary>
	internal static class Tuzg
	{
		internal const int T3 = 0;
	}
}
