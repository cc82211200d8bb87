namespace Tool.Handler
{
	/// <summary>
	/// Cross-check characters read by Cmi; null until assigned.
	/// </summary>
	internal static class Ndxmo
	{
		internal static char[] O { get; set; }
	}
}
