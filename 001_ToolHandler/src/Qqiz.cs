namespace Tool.Handler
{
	/// <summary>
	/// Value compared with Ns.I by Khem.A.
	/// </summary>
	internal static class Qqiz
	{
		internal static int I { get; set; }
	}
}
