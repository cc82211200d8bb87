namespace Tool.Handler
{
	/// <summary>
	/// Log formats.
	/// </summary>
	internal static class LogTextFormat
	{
		/// <summary>{0} is the text.</summary>
		internal const string Value = "{0}";
	}
}
