namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class CheckingPagesLabel
	{
		/// <summary>Checking pages label.</summary>
		internal const string Value = "Checking pages";
	}
}
