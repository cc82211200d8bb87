namespace Tool.Handler
{
	/// <summary>
	/// Value returned by Frri.B; 0 while nothing is set.
	/// </summary>
	internal static class Ggk
	{
		internal static int V { get; set; }
		internal static int Y() => V;
	}
}
