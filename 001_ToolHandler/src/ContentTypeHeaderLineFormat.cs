namespace Tool.Handler
{
	/// <summary>
	/// Header lines.
	/// </summary>
	internal static class ContentTypeHeaderLineFormat
	{
		/// <summary>{0} payload hash, {1} content type.</summary>
		internal const string Value = "{0}\t{1}";
	}
}
