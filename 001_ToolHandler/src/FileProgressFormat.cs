namespace Tool.Handler
{
	/// <summary>
	/// Progress format: total, current, folder and file name.
	/// </summary>
	internal static class FileProgressFormat
	{
		internal const string Value = "({1}/{0}) {2}{3}";
	}
}
