namespace Tool.Handler
{
	/// <summary>
	/// Content types.
	/// </summary>
	internal static class CssContentType
	{
		/// <summary>Style sheets.</summary>
		internal const string Value = "text/css";
	}
}
