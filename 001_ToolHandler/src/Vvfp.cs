namespace Tool.Handler
{
	/// <summary>
	/// Licence level read by L1.A; 2 lifts the limit.
	/// </summary>
	internal static class Vvfp
	{
		internal static int C { get; set; }
	}
}
