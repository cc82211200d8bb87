namespace Tool.Handler
{
	/// <summary>
	/// Fallback file path: {0} the work folder, {1} the GUID logged with the failure.
	/// </summary>
	internal static class FallbackFilePathFormat
	{
		internal const string Value = "{0}{1}.tmp";
	}
}
