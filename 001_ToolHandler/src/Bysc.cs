namespace Tool.Handler
{
	/// <summary>
	/// Separators.
	/// </summary>
	internal static class Bysc
	{
		/// <summary>Line break between joined lines.</summary>
		internal const string Lt = "\r\n";
	}
}
