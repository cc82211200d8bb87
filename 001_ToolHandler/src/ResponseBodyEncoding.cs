namespace Tool.Handler
{
	/// <summary>
	/// Encoding that a response body is written in.
	/// </summary>
	internal static class ResponseBodyEncoding
	{
		internal const string Value = "utf-8";
	}
}
