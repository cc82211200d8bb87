namespace Tool.Handler
{
	/// <summary>
	/// Reaction to a failed start check.
	/// </summary>
	internal static class Cwpu
	{
		internal static void Bw() { }
	}
}
