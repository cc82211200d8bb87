namespace Tool.Handler
{
	/// <summary>
	/// Replacement pattern of the second group of FileHashPattern.Value.
	/// </summary>
	internal static class SecondGroupReplacement
	{
		internal const string Value = "$2";
	}
}
