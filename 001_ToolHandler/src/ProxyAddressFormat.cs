namespace Tool.Handler
{
	/// <summary>
	/// Format of a proxy address: host and port.
	/// </summary>
	internal static class ProxyAddressFormat
	{
		internal const string Value = "{0}:{1}";
	}
}
