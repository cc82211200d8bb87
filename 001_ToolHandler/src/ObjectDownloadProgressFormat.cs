namespace Tool.Handler
{
	/// <summary>
	/// Download progress format: stage, first, last, count and address.
	/// </summary>
	internal static class ObjectDownloadProgressFormat
	{
		internal const string Value = "{0} ({1}-{2}/{3}) {4}";
	}
}
