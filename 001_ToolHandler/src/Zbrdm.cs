namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Ds for its check.
	/// </summary>
	internal static class Zbrdm
	{
		internal static string[] En { get; set; }
	}
}
