namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class ReadingStoredPagesText
	{
		/// <summary>Reading the stored pages.</summary>
		internal const string Value = "Reading stored pages...";
	}
}
