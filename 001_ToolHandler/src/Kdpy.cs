namespace Tool.Handler
{
	/// <summary>
	/// Script extension; one of the text types rewritten for RDKA sites.
	/// </summary>
	internal static class Kdpy
	{
		internal const string N = ".js";
	}
}
