namespace Tool.Handler
{
	/// <summary>
	/// Translation progress: {0} label, {1} current, {2} total.
	/// </summary>
	internal static class TranslationProgressFormat
	{
		internal const string Value = "{0} {1}/{2}";
	}
}
