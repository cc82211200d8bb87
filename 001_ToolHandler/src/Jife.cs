namespace Tool.Handler
{
	/// <summary>
	/// Licence answer read by Z1.Gn; while it is not true the count limit applies.
	/// </summary>
	internal static class Jife
	{
		internal static bool? V { get; set; }
		internal static object Yg() => V;
	}
}
