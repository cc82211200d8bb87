namespace Tool.Handler
{
	/// <summary>
	/// Value whose hash Smwhp.A checks.
	/// </summary>
	internal static class Roah
	{
		internal static string Si { get; set; }
	}
}
