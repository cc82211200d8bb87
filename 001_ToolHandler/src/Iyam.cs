namespace Tool.Handler
{
	/// <summary>
	/// Format of a registration service address: server and path.
	/// </summary>
	internal static class Iyam
	{
		internal const string Q = "{0}{1}";
	}
}
