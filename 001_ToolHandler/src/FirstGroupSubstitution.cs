namespace Tool.Handler
{
	/// <summary>
	/// Regex results.
	/// </summary>
	internal static class FirstGroupSubstitution
	{
		/// <summary>First group of a match.</summary>
		internal const string Value = "$1";
	}
}
