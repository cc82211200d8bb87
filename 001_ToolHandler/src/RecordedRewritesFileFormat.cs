namespace Tool.Handler
{
	/// <summary>
	/// Format of the file of recorded rewrites in the data folder.
	/// </summary>
	internal static class RecordedRewritesFileFormat
	{
		internal const string Value = "{0}wv.dat";
	}
}
