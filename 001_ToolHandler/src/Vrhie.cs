namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Wiug.
	/// </summary>
	internal static class Vrhie
	{
		internal static string[] Fa { get; set; }
	}
}
