namespace Tool.Handler
{
	/// <summary>
	/// Comment line of a header block: {0} the joined query and payload.
	/// </summary>
	internal static class HeaderCommentFormat
	{
		internal const string Value = "# {0}";
	}
}
