namespace Tool.Handler
{
	/// <summary>
	/// Separator of the parts of a comment line.
	/// </summary>
	internal static class CommentPartSeparator
	{
		internal const string Value = ", ";
	}
}
