namespace Tool.Handler
{
	/// <summary>
	/// Address marks.
	/// </summary>
	internal static class QueryStartChar
	{
		/// <summary>Start of the query.</summary>
		internal const char Value = '?';
	}
}
