namespace Tool.Handler
{
	/// <summary>
	/// Formats.
	/// </summary>
	internal static class KeyValueFormat
	{
		/// <summary>{0} key, {1} value.</summary>
		internal const string Value = "{0}={1}";
	}
}
