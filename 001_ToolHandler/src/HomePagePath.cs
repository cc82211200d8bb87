namespace Tool.Handler
{
	/// <summary>
	/// Paths.
	/// </summary>
	internal static class HomePagePath
	{
		/// <summary>Home page of the site.</summary>
		internal const string Value = "/index.html";
	}
}
