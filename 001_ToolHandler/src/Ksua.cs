namespace Tool.Handler
{
	/// <summary>
	/// Count compared by Egbl.A with its threshold; 0 while nothing is counted.
	/// </summary>
	internal static class Ksua
	{
		internal static int V { get; set; }
		internal static int C() => V;
	}
}
