namespace Tool.Handler
{
	/// <summary>
	/// Encoding the pages are stored in.
	/// </summary>
	internal static class PageStorageEncodingName
	{
		internal const string Value = "utf-8";
	}
}
