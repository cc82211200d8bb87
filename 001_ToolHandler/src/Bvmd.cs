namespace Tool.Handler
{
	/// <summary>
	/// Reaction to a failed start check.
	/// </summary>
	internal static class Bvmd
	{
		/// <summary>True once a check failed.</summary>
		internal static bool F { get; private set; }

		internal static void V()
		{
			F = true;
		}
	}
}
