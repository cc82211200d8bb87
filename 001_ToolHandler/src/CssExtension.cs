namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class CssExtension
	{
		/// <summary>Style sheets.</summary>
		internal const string Value = ".css";
	}
}
