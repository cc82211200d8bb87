namespace Tool.Handler
{
	/// <summary>
	/// Cross-check characters read by Wiug.A; null until assigned.
	/// </summary>
	internal static class Jxgs
	{
		internal static char[] Z { get; set; }
	}
}
