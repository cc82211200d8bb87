namespace Tool.Handler
{
	/// <summary>
	/// Formats.
	/// </summary>
	internal static class Byh
	{
		/// <summary>Folder name from the page title.</summary>
		internal const string K1 = "{0}";
	}
}
