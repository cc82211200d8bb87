namespace Tool.Handler
{
	/// <summary>
	/// Reaction to a failed start check.
	/// </summary>
	internal static class Bvmd
	{
		internal static void V() { }
	}
}
