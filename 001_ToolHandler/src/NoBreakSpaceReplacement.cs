namespace Tool.Handler
{
	/// <summary>
	/// Replacement of NoBreakSpaceText.Value.
	/// </summary>
	internal static class NoBreakSpaceReplacement
	{
		internal const string Value = " ";
	}
}
