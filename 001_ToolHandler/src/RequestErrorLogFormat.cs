namespace Tool.Handler
{
	/// <summary>
	/// Log formats.
	/// </summary>
	internal static class RequestErrorLogFormat
	{
		/// <summary>{0} is the error text, {1} the address.</summary>
		internal const string Value = "{0}: {1}";
	}
}
