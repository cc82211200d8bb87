namespace Tool.Handler
{
	/// <summary>
	/// Encoding name used when none is set or the one set is unknown.
	/// </summary>
	internal static class Jqex
	{
		internal const string Y5 = "utf-8";
	}
}
