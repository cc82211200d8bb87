namespace Tool.Handler
{
	/// <summary>
	/// Status texts.
	/// </summary>
	internal static class Axl
	{
		/// <summary>Text of an unlisted status code.</summary>
		internal const string L2 = "Unknown";
	}
}
