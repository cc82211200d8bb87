namespace Tool.Handler
{
	/// <summary>
	/// Saved path from the rebuilt path: {0} the path.
	/// </summary>
	internal static class SavedPathFormat
	{
		internal const string Value = "/{0}";
	}
}
