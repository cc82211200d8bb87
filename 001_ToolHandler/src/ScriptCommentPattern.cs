namespace Tool.Handler
{
	/// <summary>
	/// Pattern of script comments, removed before links are searched.
	/// </summary>
	internal static class ScriptCommentPattern
	{
		internal const string Value = @"/\*[\s\S]*?\*/";
	}
}
