namespace Tool.Handler
{
	/// <summary>
	/// Request description parts.
	/// </summary>
	internal static class NoQueryPayloadMark
	{
		/// <summary>Stands for a request without query and payload.</summary>
		internal const string Value = "-";
	}
}
