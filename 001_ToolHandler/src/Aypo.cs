namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class Aypo
	{
		/// <summary>Scripts.</summary>
		internal const string Z = ".js";
	}
}
