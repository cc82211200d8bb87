namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class Baxo
	{
		/// <summary>Jpeg images.</summary>
		internal const string Mx = ".jpeg";
	}
}
