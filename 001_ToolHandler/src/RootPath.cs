namespace Tool.Handler
{
	/// <summary>
	/// Path of the site root page.
	/// </summary>
	internal static class RootPath
	{
		internal const string Value = "/";
	}
}
