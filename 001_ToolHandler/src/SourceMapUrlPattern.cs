namespace Tool.Handler
{
	/// <summary>
	/// Pattern of the address after a sourceMappingURL mark.
	/// </summary>
	internal static class SourceMapUrlPattern
	{
		internal const string Value = @"=\s*[^\s'""*]+";
	}
}
