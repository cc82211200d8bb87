namespace Tool.Handler
{
	/// <summary>
	/// Page extension; one of the text types rewritten for RDKA sites.
	/// </summary>
	internal static class HtmExtension
	{
		internal const string Value = ".htm";
	}
}
