namespace Tool.Handler
{
	/// <summary>
	/// Request description parts.
	/// </summary>
	internal static class PayloadPartFormat
	{
		/// <summary>Payload part; {0} is the payload.</summary>
		internal const string Value = "Payload: {0}";
	}
}
