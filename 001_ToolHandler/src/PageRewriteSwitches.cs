namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class PageRewriteSwitches
	{
		/// <summary>True leaves the page untouched.</summary>
		internal static bool LeavePageUntouched() => false;
	}
}
