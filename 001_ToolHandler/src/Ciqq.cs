namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class Ciqq
	{
		/// <summary>Style sheets.</summary>
		internal const string K = ".css";
	}
}
