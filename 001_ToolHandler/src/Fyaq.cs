namespace Tool.Handler
{
	/// <summary>
	/// Patterns.
	/// </summary>
	internal static class Fyaq
	{
		/// <summary>Style sheet address: 1 folder, 2 file hash.</summary>
		internal const string C = @"^(?:https?://[^/]+)?(/.*?/)([0-9a-f]{8,})\.css(?:\?.*)?$";
	}
}
