namespace Tool.Handler
{
	/// <summary>
	/// Log line: {0} message, {1} address.
	/// </summary>
	internal static class LogLineFormat
	{
		internal const string Value = "{0}: {1}";
	}
}
