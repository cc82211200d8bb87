namespace Tool.Handler
{
	/// <summary>
	/// Address marks.
	/// </summary>
	internal static class Fear
	{
		/// <summary>Start of the query.</summary>
		internal const char U = '?';
	}
}
