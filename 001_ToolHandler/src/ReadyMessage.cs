namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class ReadyMessage
	{
		/// <summary>Start step done.</summary>
		internal const string Value = "Ready.";
	}
}
