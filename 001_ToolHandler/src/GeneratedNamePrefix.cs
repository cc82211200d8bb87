namespace Tool.Handler
{
	/// <summary>
	/// Name prefixes.
	/// </summary>
	internal static class GeneratedNamePrefix
	{
		/// <summary>Prefix of generated names.</summary>
		internal const string Value = "file_";
	}
}
