namespace Tool.Handler
{
	/// <summary>
	/// Attribute names.
	/// </summary>
	internal static class PreloadAsAttributeName
	{
		/// <summary>Kind of a preloaded resource.</summary>
		internal const string Value = "as";
	}
}
