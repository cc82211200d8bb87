namespace Tool.Handler
{
	/// <summary>
	/// Cross-check characters read by Mpxy.A; null until assigned.
	/// </summary>
	internal static class Lwgz
	{
		internal static char[] J { get; set; }
	}
}
