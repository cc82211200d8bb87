namespace Tool.Handler
{
	/// <summary>
	/// Extension of an address saved under its file name alone: none (Path.ChangeExtension would
	/// leave a trailing dot). Any other extension replaces the one of the address's path (RecordedPathMapper).
	/// </summary>
	internal static class NoFileExtension
	{
		internal const string Value = "";
	}
}
