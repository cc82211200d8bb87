namespace Tool.Handler
{
	/// <summary>
	/// Text that starts a search window for an address.
	/// </summary>
	internal static class AddressSearchStart
	{
		internal const string Value = "http";
	}
}
