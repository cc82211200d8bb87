namespace Tool.Handler
{
	/// <summary>
	/// Licence level read by L1.B; 2 lifts the limit.
	/// </summary>
	internal static class Hpie
	{
		internal static int H { get; set; }
	}
}
