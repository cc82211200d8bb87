namespace Tool.Handler
{
	/// <summary>
	/// Download progress: {0} label, {1} done, {2} failed, {3} total, {4} detail.
	/// </summary>
	internal static class DownloadProgressFormat
	{
		internal const string Value = "{0} {1} done, {2} failed, of {3} {4}";
	}
}
