namespace Tool.Handler
{
	/// <summary>
	/// Messages.
	/// </summary>
	internal static class NoEncodingFoundMessage
	{
		/// <summary>{0} is the address that gave no readable encoding.</summary>
		internal const string Value = "No encoding found: {0}";
	}
}
