namespace Tool.Handler
{
	/// <summary>
	/// Keeps the licence result of Cec.
	/// </summary>
	internal static class Usem
	{
		private static bool? R { get; set; }
		/// <summary>
		/// Stores the result of the licence check.
		/// </summary>
		internal static void B(bool ok) { R = ok; }
		/// <summary>
		/// True when the check ran and failed.
		/// </summary>
		internal static bool D() => R == false;
	}
}
