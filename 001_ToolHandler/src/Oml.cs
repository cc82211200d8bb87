namespace Tool.Handler
{
	/// <summary>
	/// Text that starts a search window for an address.
	/// </summary>
	internal static class Oml
	{
		internal const string Fk = "http";
	}
}
