namespace Tool.Handler
{
	/// <summary>
	/// Log line of a failed copy: {0} target path, {1} GUID of the fallback file.
	/// </summary>
	internal static class CopyFailedLogFormat
	{
		internal const string Value = "Copy to {0} failed, kept as {1}";
	}
}
