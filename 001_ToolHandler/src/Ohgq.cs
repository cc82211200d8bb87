namespace Tool.Handler
{
	/// <summary>
	/// Format of a proxy address: host and port.
	/// </summary>
	internal static class Ohgq
	{
		internal const string T = "{0}:{1}";
	}
}
