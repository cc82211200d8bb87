namespace Tool.Handler
{
	/// <summary>
	/// Formats.
	/// </summary>
	internal static class Bqt
	{
		/// <summary>{0} is the folder, {1} the name.</summary>
		internal const string Lm = "{0}{1}";
	}
}
