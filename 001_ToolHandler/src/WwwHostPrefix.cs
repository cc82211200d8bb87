namespace Tool.Handler
{
	/// <summary>
	/// Host prefixes.
	/// </summary>
	internal static class WwwHostPrefix
	{
		/// <summary>World wide web prefix.</summary>
		internal const string Value = "www.";
	}
}
