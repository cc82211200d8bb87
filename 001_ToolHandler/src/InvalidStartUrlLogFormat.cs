namespace Tool.Handler
{
	/// <summary>
	/// Log line of an invalid start address: {0} label, {1} the entry.
	/// </summary>
	internal static class InvalidStartUrlLogFormat
	{
		internal const string Value = "{0}: {1}";
	}
}
