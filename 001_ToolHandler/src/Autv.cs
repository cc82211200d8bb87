namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class Autv
	{
		/// <summary>Icons.</summary>
		internal const string O = ".ico";
	}
}
