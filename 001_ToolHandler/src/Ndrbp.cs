namespace Tool.Handler
{
	/// <summary>
	/// Count compared by Vdcp.A with its threshold; 0 while nothing is counted.
	/// </summary>
	internal static class Ndrbp
	{
		internal static int V { get; set; }
		internal static int Py() => V;
	}
}
