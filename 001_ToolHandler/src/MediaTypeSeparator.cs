namespace Tool.Handler
{
	/// <summary>
	/// Marker of the media type in a Content-Type header.
	/// </summary>
	internal static class MediaTypeSeparator
	{
		internal const string Value = "/";
	}
}
