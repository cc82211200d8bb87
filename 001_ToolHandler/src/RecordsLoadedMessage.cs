namespace Tool.Handler
{
	/// <summary>
	/// Message when the stored records are loaded.
	/// </summary>
	internal static class RecordsLoadedMessage
	{
		internal const string Value = "The stored records are loaded.";
	}
}
