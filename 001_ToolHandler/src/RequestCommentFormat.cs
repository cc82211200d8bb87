namespace Tool.Handler
{
	/// <summary>
	/// Comment line of a request: {0} method label, {1} path.
	/// </summary>
	internal static class RequestCommentFormat
	{
		internal const string Value = "# {0} {1}";
	}
}
