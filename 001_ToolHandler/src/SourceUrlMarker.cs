namespace Tool.Handler
{
	/// <summary>
	/// Second marker after which SourceMapCommentRemover cuts text (a script's sourceURL comment).
	/// </summary>
	internal static class SourceUrlMarker
	{
		internal const string Value = "sourceURL";
	}
}
