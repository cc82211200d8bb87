namespace Tool.Handler
{
	/// <summary>
	/// Query part of a comment line: {0} the query.
	/// </summary>
	internal static class Tipti
	{
		internal const string At = "Query: {0}";
	}
}
