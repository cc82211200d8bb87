namespace Tool.Handler
{
	/// <summary>
	/// Trim characters.
	/// </summary>
	internal static class TabTrimChar
	{
		/// <summary>Tab.</summary>
		internal const char Value = '\t';
	}
}
