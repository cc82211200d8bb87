namespace Tool.Handler
{
	/// <summary>
	/// Link markers.
	/// </summary>
	internal static class Bsw
	{
		/// <summary>rel value of a style sheet.</summary>
		internal const string H6 = "stylesheet";
	}
}
