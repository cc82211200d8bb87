namespace Tool.Handler
{
	/// <summary>
	/// Replacement pattern of the first group of FileHashPattern.Value.
	/// </summary>
	internal static class FirstGroupReplacement
	{
		internal const string Value = "$1";
	}
}
