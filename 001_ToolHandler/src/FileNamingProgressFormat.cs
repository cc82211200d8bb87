namespace Tool.Handler
{
	/// <summary>
	/// Naming progress format: label, stage, label, first, last and total.
	/// </summary>
	internal static class FileNamingProgressFormat
	{
		internal const string Value = "{0}{1}{2} {3}-{4}/{5}";
	}
}
