namespace Tool.Handler
{
	/// <summary>
	/// Pattern of a stored file hash.
	/// </summary>
	internal static class FileHashPattern
	{
		internal const string Value = "[0-9a-f]{32}";
	}
}
