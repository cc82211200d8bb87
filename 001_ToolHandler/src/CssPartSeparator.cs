namespace Tool.Handler
{
	/// <summary>
	/// Separators.
	/// </summary>
	internal static class CssPartSeparator
	{
		/// <summary>Line break between joined css parts.</summary>
		internal const string Value = "\r\n";
	}
}
