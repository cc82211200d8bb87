namespace Tool.Handler
{
	/// <summary>
	/// Save progress: {0} label, {1} done, {2} failed, {3} total, {4} folder, {5} file name.
	/// </summary>
	internal static class SaveProgressFormat
	{
		internal const string Value = "{0} {1} done, {2} failed, of {3}: {4}{5}";
	}
}
