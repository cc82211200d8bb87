namespace Tool.Handler
{
	/// <summary>
	/// Image extension.
	/// </summary>
	internal static class Ojnr
	{
		internal const string X = ".gif";
	}
}
