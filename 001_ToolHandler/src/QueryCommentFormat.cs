namespace Tool.Handler
{
	/// <summary>
	/// Query part of a comment line: {0} the query.
	/// </summary>
	internal static class QueryCommentFormat
	{
		internal const string Value = "Query: {0}";
	}
}
