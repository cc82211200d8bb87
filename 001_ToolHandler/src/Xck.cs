namespace Tool.Handler
{
	/// <summary>
	/// Pattern of a stored file hash.
	/// </summary>
	internal static class Xck
	{
		internal const string T = "[0-9a-f]{32}";
	}
}
