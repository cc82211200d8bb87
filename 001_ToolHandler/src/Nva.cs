namespace Tool.Handler
{
	/// <summary>
	/// Log format when a request failed: message and address.
	/// </summary>
	internal static class Nva
	{
		internal const string Zi = "{0}: {1}";
	}
}
