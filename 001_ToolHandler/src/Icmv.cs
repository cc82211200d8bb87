namespace Tool.Handler
{
	/// <summary>
	/// Threshold check of Aprz and Tvce.
	/// </summary>
	internal static class Icmv
	{
		/// <summary>Count to compare.</summary>
		internal static int N { get; set; }
		/// <summary>True when v is positive and the count has reached it.</summary>
		internal static bool I(int v) => v > 0 && N >= v;
	}
}
