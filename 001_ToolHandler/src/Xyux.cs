namespace Tool.Handler
{
	/// <summary>
	/// Log detail: {0} and {1} numbers.
	/// </summary>
	internal static class Xyux
	{
		internal const string A4 = "{0}-{1}";
	}
}
