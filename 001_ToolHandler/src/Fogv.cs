namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class Fogv
	{
		/// <summary>Exports the favourites.</summary>
		internal static bool C9 { get; set; }
	}
}
