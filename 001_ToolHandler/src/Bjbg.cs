namespace Tool.Handler
{
	/// <summary>
	/// Script markers.
	/// </summary>
	internal static class Bjbg
	{
		/// <summary>Source map reference.</summary>
		internal const string J = "sourceMappingURL";
	}
}
