namespace Tool.Handler
{
	/// <summary>
	/// Key read by Ygh.A.
	/// </summary>
	internal static class Zdm
	{
		internal static string B { get; set; }
	}
}
