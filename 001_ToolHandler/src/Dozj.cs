namespace Tool.Handler
{
	/// <summary>
	/// Name prefixes.
	/// </summary>
	internal static class Dozj
	{
		/// <summary>Prefix of generated names.</summary>
		internal const string X1 = "file_";
	}
}
