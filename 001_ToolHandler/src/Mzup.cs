namespace Tool.Handler
{
	/// <summary>
	/// Least stamp Mpxy.A accepts from Hrpi.A; none passes until it is set.
	/// </summary>
	internal static class Mzup
	{
		internal static long C { get; set; } = long.MaxValue;
	}
}
