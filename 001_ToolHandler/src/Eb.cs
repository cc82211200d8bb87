namespace Tool.Handler
{
	/// <summary>
	/// Encoding names.
	/// </summary>
	internal static class Eb
	{
		/// <summary>Detect the encoding of each page.</summary>
		internal const string Si = "auto";
	}
}
