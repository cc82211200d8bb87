namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class Ezdji
	{
		/// <summary>Scripts, images and files are queued.</summary>
		internal static bool Hi { get; set; } = true;
	}
}
