namespace Tool.Handler
{
	/// <summary>
	/// Paths.
	/// </summary>
	internal static class Cicm
	{
		/// <summary>Home page of the site.</summary>
		internal const string Mn = "/index.html";
	}
}
