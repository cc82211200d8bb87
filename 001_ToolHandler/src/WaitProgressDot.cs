namespace Tool.Handler
{
	/// <summary>
	/// Progress marks.
	/// </summary>
	internal static class WaitProgressDot
	{
		/// <summary>Dot repeated while waiting.</summary>
		internal const char Value = '.';
	}
}
