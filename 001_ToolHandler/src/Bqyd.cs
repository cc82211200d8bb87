namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Bqyd
	{
		/// <summary>Reading the stored pages.</summary>
		internal const string An = "Reading stored pages...";
	}
}
