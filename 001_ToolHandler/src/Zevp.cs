namespace Tool.Handler
{
	/// <summary>
	/// Replacement pattern of the first group of Xck.T.
	/// </summary>
	internal static class Zevp
	{
		internal const string Q = "$1";
	}
}
