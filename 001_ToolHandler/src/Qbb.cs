namespace Tool.Handler
{
	/// <summary>
	/// Switch for the one-time token check in PageResourceLinkRewriter.A2; 1 runs the check.
	/// </summary>
	internal static class Qbb
	{
		internal const int B = 1;
	}
}
