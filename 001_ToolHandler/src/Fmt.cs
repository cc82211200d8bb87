namespace Tool.Handler
{
	/// <summary>
	/// Formats.
	/// </summary>
	internal static class Fmt
	{
		/// <summary>{0} and {1} joined by a slash: a path or a count of a total.</summary>
		internal const string O9 = "{0}/{1}";
	}
}
