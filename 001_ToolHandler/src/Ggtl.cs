namespace Tool.Handler
{
	/// <summary>
	/// Message when the cached files are copied.
	/// </summary>
	internal static class Ggtl
	{
		internal const string V = "Copying the cached files...";
	}
}
