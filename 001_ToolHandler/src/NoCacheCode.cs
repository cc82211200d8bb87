namespace Tool.Handler
{
	/// <summary>
	/// Code in Colx.K that stops RecordedResponseExporter from reading the cached files.
	/// </summary>
	internal static class NoCacheCode
	{
		internal const string Value = "nocache";
	}
}
