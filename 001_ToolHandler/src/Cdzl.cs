namespace Tool.Handler
{
	/// <summary>
	/// Threshold check of Bgyi.
	/// </summary>
	internal static class Cdzl
	{
		/// <summary>True when v is positive and the stored count has reached it.</summary>
		internal static bool Jk(int v) => v > 0 && N >= v;

		/// <summary>Count to compare.</summary>
		internal static int N { get; set; }
	}
}
