namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Csi for its check; null until assigned.
	/// </summary>
	internal static class Kcf
	{
		internal static string[] Zr { get; set; }
	}
}
