namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Dhvs.A for its check.
	/// </summary>
	internal static class Vdwy
	{
		internal static string[] Ld { get; set; }
	}
}
