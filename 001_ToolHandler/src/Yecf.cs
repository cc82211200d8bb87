namespace Tool.Handler
{
	/// <summary>
	/// Touched by LinkTableBuilder.BuildTables before it builds its map.
	/// </summary>
	internal static class Yecf
	{
		internal static bool I { get; set; }
	}
}
