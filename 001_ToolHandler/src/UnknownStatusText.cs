namespace Tool.Handler
{
	/// <summary>
	/// Status texts.
	/// </summary>
	internal static class UnknownStatusText
	{
		/// <summary>Text of an unlisted status code.</summary>
		internal const string Value = "Unknown";
	}
}
