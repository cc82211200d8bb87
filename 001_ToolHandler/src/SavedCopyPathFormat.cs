namespace Tool.Handler
{
	/// <summary>
	/// Format of a recorded file's path: data folder and name.
	/// </summary>
	internal static class SavedCopyPathFormat
	{
		internal const string Value = "{0}{1}";
	}
}
