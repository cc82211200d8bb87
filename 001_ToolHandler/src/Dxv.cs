namespace Tool.Handler
{
	/// <summary>
	/// Attribute names.
	/// </summary>
	internal static class Dxv
	{
		/// <summary>Target of a base element.</summary>
		internal const string H7 = "href";
	}
}
