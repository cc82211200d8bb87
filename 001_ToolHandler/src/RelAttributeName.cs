namespace Tool.Handler
{
	/// <summary>
	/// Attribute names.
	/// </summary>
	internal static class RelAttributeName
	{
		/// <summary>Link relation attribute.</summary>
		internal const string Value = "rel";
	}
}
