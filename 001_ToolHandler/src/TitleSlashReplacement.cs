namespace Tool.Handler
{
	/// <summary>
	/// Title clean-up.
	/// </summary>
	internal static class TitleSlashReplacement
	{
		/// <summary>Stands in for a slash in a title.</summary>
		internal const string Value = "_";
	}
}
