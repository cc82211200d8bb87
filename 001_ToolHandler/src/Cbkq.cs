namespace Tool.Handler
{
	/// <summary>
	/// File extensions.
	/// </summary>
	internal static class Cbkq
	{
		/// <summary>Pages.</summary>
		internal const string R = ".html";
	}
}
