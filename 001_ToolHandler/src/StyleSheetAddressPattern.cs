namespace Tool.Handler
{
	/// <summary>
	/// Patterns.
	/// </summary>
	internal static class StyleSheetAddressPattern
	{
		/// <summary>Style sheet address: 1 folder, 2 file hash.</summary>
		internal const string Value = @"^(?:https?://[^/]+)?(/.*?/)([0-9a-f]{8,})\.css(?:\?.*)?$";
	}
}
