namespace Tool.Handler
{
	/// <summary>
	/// Pattern of script comments, removed before links are searched.
	/// </summary>
	internal static class Mvw
	{
		internal const string D = @"/\*[\s\S]*?\*/";
	}
}
