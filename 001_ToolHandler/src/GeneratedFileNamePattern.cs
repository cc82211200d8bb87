namespace Tool.Handler
{
	/// <summary>
	/// Pattern of a generated file name.
	/// </summary>
	internal static class GeneratedFileNamePattern
	{
		internal const string Value = @"^file_\d+";
	}
}
