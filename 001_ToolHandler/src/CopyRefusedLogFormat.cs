namespace Tool.Handler
{
	/// <summary>
	/// Log line for a refused copy: {0} source path, {1} target path.
	/// </summary>
	internal static class CopyRefusedLogFormat
	{
		internal const string Value = "Copy refused, bad path: {0} -> {1}";
	}
}
