namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Hcyiv.A for its check.
	/// </summary>
	internal static class Yoig
	{
		internal static string[] T { get; set; }
	}
}
