namespace Tool.Handler
{
	/// <summary>
	/// Page extension; one of the text types rewritten for RDKA sites.
	/// </summary>
	internal static class Hiem
	{
		internal const string K = ".htm";
	}
}
