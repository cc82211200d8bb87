namespace Tool.Handler
{
	/// <summary>
	/// Download progress: {0} label, {1} type, {2} done, {3} failed, {4} total, {5} address.
	/// </summary>
	internal static class TypedDownloadProgressFormat
	{
		internal const string Value = "{0} {1}: {2} done, {3} failed, of {4} - {5}";
	}
}
