namespace Tool.Handler
{
	/// <summary>
	/// Cleared by Cyqy.Gpr before its attempts.
	/// </summary>
	internal static class Lre
	{
		internal static bool O { get; set; }
	}
}
