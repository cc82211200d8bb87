namespace Tool.Handler
{
	/// <summary>
	/// Attribute names.
	/// </summary>
	internal static class Fikq
	{
		/// <summary>Kind of a preloaded resource.</summary>
		internal const string L = "as";
	}
}
