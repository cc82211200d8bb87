namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Fph for its token check.
	/// </summary>
	internal static class Snmq
	{
		internal static string[] G2 { get; set; }
	}
}
