namespace Tool.Handler
{
	/// <summary>
	/// Header lines.
	/// </summary>
	internal static class StatusHeaderLineFormat
	{
		/// <summary>{0} payload hash, {1} status, {2} location.</summary>
		internal const string Value = "{0}\t{1}\t{2}";
	}
}
