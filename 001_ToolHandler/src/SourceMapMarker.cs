namespace Tool.Handler
{
	/// <summary>
	/// Script markers.
	/// </summary>
	internal static class SourceMapMarker
	{
		/// <summary>Source map reference.</summary>
		internal const string Value = "sourceMappingURL";
	}
}
