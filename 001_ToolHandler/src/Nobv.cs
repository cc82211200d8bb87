namespace Tool.Handler
{
	/// <summary>
	/// Cross-check words read by the image, font and file handlers; null until assigned.
	/// </summary>
	internal static class Nobv
	{
		internal static string[] Wd { get; set; }
	}
}
