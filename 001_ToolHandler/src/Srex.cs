namespace Tool.Handler
{
	/// <summary>
	/// Folder under which rewritten addresses are resolved.
	/// </summary>
	internal static class Srex
	{
		internal const string Zk = "/";
	}
}
