namespace Tool.Handler
{
	/// <summary>
	/// Cross-check words read by Zgxmq.A; null until assigned.
	/// </summary>
	internal static class Hjfzf
	{
		internal static string[] T { get; set; }
	}
}
