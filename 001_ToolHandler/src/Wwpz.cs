namespace Tool.Handler
{
	/// <summary>
	/// Replacement of Ntey.O.
	/// </summary>
	internal static class Wwpz
	{
		internal const string T = "";
	}
}
