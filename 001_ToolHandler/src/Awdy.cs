namespace Tool.Handler
{
	/// <summary>
	/// Progress marks.
	/// </summary>
	internal static class Awdy
	{
		/// <summary>Dot repeated while waiting.</summary>
		internal const char M = '.';
	}
}
