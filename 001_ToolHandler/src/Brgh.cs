namespace Tool.Handler
{
	/// <summary>
	/// Paths.
	/// </summary>
	internal static class Brgh
	{
		/// <summary>Site root.</summary>
		internal const string V = "/";
	}
}
