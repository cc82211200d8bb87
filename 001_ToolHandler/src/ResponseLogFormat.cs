namespace Tool.Handler
{
	/// <summary>
	/// Log format of a response: server, status code, status text, version and length.
	/// </summary>
	internal static class ResponseLogFormat
	{
		internal const string Value = " server: {0}, status: {1} {2}, HTTP {3}, {4} bytes";
	}
}
