namespace Tool.Handler
{
	/// <summary>
	/// Extension that keeps the file name with it as saved path.
	/// </summary>
	internal static class Tfwo
	{
		internal const string U = ".html";
	}
}
