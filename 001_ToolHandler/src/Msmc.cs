namespace Tool.Handler
{
	/// <summary>
	/// Encoding the pages are stored in.
	/// </summary>
	internal static class Msmc
	{
		internal const string E4 = "utf-8";
	}
}
