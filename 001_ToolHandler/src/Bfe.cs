namespace Tool.Handler
{
	/// <summary>
	/// Regex results.
	/// </summary>
	internal static class Bfe
	{
		/// <summary>First group of a match.</summary>
		internal const string Kc = "$1";
	}
}
