namespace Tool.Handler
{
	/// <summary>
	/// Value kept by Adze.A; 0 while nothing is set.
	/// </summary>
	internal static class Izpt
	{
		internal static int V { get; set; }
		internal static int Uh() => V;
	}
}
