namespace Tool.Handler
{
	/// <summary>
	/// Value kept by Nkdx.A; 0 while nothing is set.
	/// </summary>
	internal static class Lpo
	{
		internal static int V { get; set; }
		internal static int Sz() => V;
	}
}
