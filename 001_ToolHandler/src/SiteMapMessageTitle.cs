namespace Tool.Handler
{
	/// <summary>
	/// Message titles.
	/// </summary>
	internal static class SiteMapMessageTitle
	{
		/// <summary>Title of the site map message.</summary>
		internal const string Value = "Site map";
	}
}
