namespace Tool.Handler
{
	/// <summary>
	/// Text whose hash Hcyiv.A checks; null until assigned.
	/// </summary>
	internal static class Lzur
	{
		internal static string F { get; set; }
	}
}
