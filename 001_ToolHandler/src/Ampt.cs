namespace Tool.Handler
{
	/// <summary>
	/// Thresholds.
	/// </summary>
	internal static class Ampt
	{
		/// <summary>Count at which Vdcp reports reached.</summary>
		internal static int Rs { get; set; } = 1;
	}
}
