namespace Tool.Handler
{
	/// <summary>
	/// Text that WhitespaceNormalizer.Normalize replaces with LfLineBreak.Value.
	/// </summary>
	internal static class CrLfLineBreak
	{
		internal const string Value = "\r\n";
	}
}
