namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by PageAnalyser for its token check.
	/// </summary>
	internal static class Yxj
	{
		internal static string[] V { get; set; }
	}
}
