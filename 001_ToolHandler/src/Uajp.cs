namespace Tool.Handler
{
	/// <summary>
	/// Marker of the media type in a Content-Type header.
	/// </summary>
	internal static class Uajp
	{
		internal const string P = "/";
	}
}
