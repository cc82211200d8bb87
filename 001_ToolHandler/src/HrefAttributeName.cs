namespace Tool.Handler
{
	/// <summary>
	/// Attribute names.
	/// </summary>
	internal static class HrefAttributeName
	{
		/// <summary>Link target.</summary>
		internal const string Value = "href";
	}
}
