namespace Tool.Handler
{
	/// <summary>
	/// Text replacements.
	/// </summary>
	internal static class Epj
	{
		/// <summary>No-break space.</summary>
		internal const string Zx = "\u00A0";
	}
}
