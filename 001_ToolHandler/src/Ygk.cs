namespace Tool.Handler
{
	/// <summary>
	/// Shortest length of the entry of Ckqc.U that ScriptLinkExtractor accepts.
	/// </summary>
	internal static class Ygk
	{
		internal const int Kh = 10;
	}
}
