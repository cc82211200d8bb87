namespace Tool.Handler
{
	/// <summary>
	/// Hash tested by Cec.G; null keeps the ten-item limit.
	/// </summary>
	internal static class Smktq
	{
		internal static string C2 { get; set; }
	}
}
