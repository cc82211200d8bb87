namespace Tool.Handler
{
	/// <summary>
	/// Character added per step to a progress text.
	/// </summary>
	internal static class ProgressDotChar
	{
		internal const char Value = '.';
	}
}
