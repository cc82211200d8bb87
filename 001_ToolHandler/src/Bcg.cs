namespace Tool.Handler
{
	/// <summary>
	/// Folders.
	/// </summary>
	internal static class Bcg
	{
		/// <summary>Root folder of the output.</summary>
		internal const string Cc = "/";
	}
}
