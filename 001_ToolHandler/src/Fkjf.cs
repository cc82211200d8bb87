namespace Tool.Handler
{
	/// <summary>
	/// Host prefixes.
	/// </summary>
	internal static class Fkjf
	{
		/// <summary>World wide web prefix.</summary>
		internal const string Bh = "www.";
	}
}
