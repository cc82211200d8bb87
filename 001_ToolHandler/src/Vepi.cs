namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Ddm for its check.
	/// </summary>
	internal static class Vepi
	{
		internal static string[] A { get; set; }
	}
}
