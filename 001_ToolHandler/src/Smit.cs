namespace Tool.Handler
{
	/// <summary>
	/// Key parts tested by Cec.G; null keeps the ten-item limit.
	/// </summary>
	internal static class Smit
	{
		internal static string[] I { get; set; }
	}
}
