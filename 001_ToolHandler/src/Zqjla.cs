namespace Tool.Handler
{
	/// <summary>
	/// GET retry address: {0} server, {1} data.
	/// </summary>
	internal static class Zqjla
	{
		internal const string D = "{0}?s={1}";
	}
}
