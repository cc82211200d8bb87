namespace Tool.Handler
{
	/// <summary>
	/// Cross-check words read by Mpxy.A; null until assigned.
	/// </summary>
	internal static class Pggss
	{
		internal static string[] Xo { get; set; }
	}
}
