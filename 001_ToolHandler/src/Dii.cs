namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class Dii
	{
		/// <summary>Pages are written.</summary>
		internal static bool Js { get; set; } = true;
	}
}
