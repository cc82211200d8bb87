namespace Tool.Handler
{
	/// <summary>
	/// Message titles.
	/// </summary>
	internal static class Bzkg
	{
		/// <summary>Title of the site map message.</summary>
		internal const string J = "Site map";
	}
}
