namespace Tool.Handler
{
	/// <summary>
	/// Replacement of CrLfLineBreak.Value.
	/// </summary>
	internal static class LfLineBreak
	{
		internal const string Value = "\n";
	}
}
