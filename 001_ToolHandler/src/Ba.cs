namespace Tool.Handler
{
	/// <summary>
	/// Message titles.
	/// </summary>
	internal static class Ba
	{
		/// <summary>Title of the site check messages.</summary>
		internal const string J = "Site";
	}
}
