namespace Tool.Handler
{
	/// <summary>
	/// Header line of a static response: {0} query/payload hash, {1} file path.
	/// </summary>
	internal static class StaticResponseLineFormat
	{
		internal const string Value = "{0}\t{1}";
	}
}
