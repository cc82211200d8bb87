namespace Tool.Handler
{
	/// <summary>
	/// Stamp read by Mpxy.A as a number; null until assigned.
	/// </summary>
	internal static class Hrpi
	{
		internal static string A { get; set; }
	}
}
