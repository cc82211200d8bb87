namespace Tool.Handler
{
	/// <summary>
	/// Switch for the token check of PageAnalyser; 1 runs the check.
	/// </summary>
	internal static class Wejd
	{
		internal const int K = 1;
	}
}
