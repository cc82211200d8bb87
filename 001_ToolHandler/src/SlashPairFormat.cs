namespace Tool.Handler
{
	/// <summary>
	/// Formats.
	/// </summary>
	internal static class SlashPairFormat
	{
		/// <summary>{0} and {1} joined by a slash: a path or a count of a total.</summary>
		internal const string Value = "{0}/{1}";
	}
}
