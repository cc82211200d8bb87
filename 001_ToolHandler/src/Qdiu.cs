namespace Tool.Handler
{
	/// <summary>
	/// Fallback file path: {0} the work folder, {1} the GUID logged with the failure.
	/// </summary>
	internal static class Qdiu
	{
		internal const string R = "{0}{1}.tmp";
	}
}
