namespace Tool.Handler
{
	/// <summary>
	/// Trim characters.
	/// </summary>
	internal static class DotTrimChar
	{
		/// <summary>Dot.</summary>
		internal const char Value = '.';
	}
}
