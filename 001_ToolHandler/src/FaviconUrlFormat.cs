namespace Tool.Handler
{
	/// <summary>
	/// Address of a site's icon: {0} the start address.
	/// </summary>
	internal static class FaviconUrlFormat
	{
		internal const string Value = "{0}/favicon.ico";
	}
}
