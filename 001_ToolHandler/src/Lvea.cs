namespace Tool.Handler
{
	/// <summary>
	/// Licence answer read by Z1.Gd; while it is not true the count limit applies.
	/// </summary>
	internal static class Lvea
	{
		internal static bool? V { get; set; }
		internal static object Z() => V;
	}
}
