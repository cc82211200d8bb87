namespace Tool.Handler
{
	/// <summary>
	/// Attribute names.
	/// </summary>
	internal static class Doyk
	{
		/// <summary>Link target.</summary>
		internal const string Z2 = "href";
	}
}
