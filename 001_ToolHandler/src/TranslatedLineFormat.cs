namespace Tool.Handler
{
	/// <summary>
	/// Translated text line: {0} open mark, {1} leading space, {2} text, {3} trailing space, {4} close mark.
	/// </summary>
	internal static class TranslatedLineFormat
	{
		internal const string Value = "{0}{1}{2}{3}{4}";
	}
}
