namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Ce
	{
		/// <summary>Checking pages label.</summary>
		internal const string Mh = "Checking pages";
	}
}
