namespace Tool.Handler
{
	/// <summary>
	/// Log format when a request failed: message and address.
	/// </summary>
	internal static class RequestFailedLogFormat
	{
		internal const string Value = "{0}: {1}";
	}
}
