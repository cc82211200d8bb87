namespace Tool.Handler
{
	/// <summary>
	/// Shown in place of a size for a file missing on disk.
	/// </summary>
	internal static class MissingFileSizeText
	{
		internal const string Value = "-";
	}
}
