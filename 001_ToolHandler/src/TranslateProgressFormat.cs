namespace Tool.Handler
{
	/// <summary>
	/// Translation progress: {0} total, {1} current, {2} text, {3} folder, {4} file name.
	/// </summary>
	internal static class TranslateProgressFormat
	{
		internal const string Value = "{1}/{0} {2} {3}{4}";
	}
}
