namespace Tool.Handler
{
	/// <summary>
	/// Progress and log texts.
	/// </summary>
	internal static class Ea
	{
		/// <summary>Writing the files.</summary>
		internal const string Jr = "Writing files...";
		/// <summary>Error label of a failed request.</summary>
		internal const string Nt = "Request failed";
	}
}
