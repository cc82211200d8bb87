namespace Tool.Handler
{
	/// <summary>
	/// Encoding that a response body is written in.
	/// </summary>
	internal static class Smu
	{
		internal const string A = "utf-8";
	}
}
