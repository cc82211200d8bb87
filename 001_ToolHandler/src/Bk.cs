namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Bk
	{
		/// <summary>No link left to fetch.</summary>
		internal const string NoNewLinks = "No new links to fetch.";
		/// <summary>Fetching links label.</summary>
		internal const string FetchingLinks = "Fetching links";
		/// <summary>Naming links label.</summary>
		internal const string NamingLinks = "Naming links";
		/// <summary>Compared with the hidden list; null until assigned.</summary>
		internal static string Nv { get; set; }
	}
}
