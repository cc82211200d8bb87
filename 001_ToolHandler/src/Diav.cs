namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class Diav
	{
		/// <summary>New pictures are stored.</summary>
		internal static bool Z { get; set; } = true;
	}
}
