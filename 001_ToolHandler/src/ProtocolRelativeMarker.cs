namespace Tool.Handler
{
	/// <summary>
	/// Marker of an absolute or protocol-relative href, looked for by HrefValidator.Hp.
	/// </summary>
	internal static class ProtocolRelativeMarker
	{
		internal const string Value = "//";
	}
}
