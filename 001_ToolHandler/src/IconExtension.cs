namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class IconExtension
	{
		/// <summary>Icons.</summary>
		internal const string Value = ".ico";
	}
}
