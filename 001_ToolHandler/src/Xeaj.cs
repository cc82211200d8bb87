namespace Tool.Handler
{
	/// <summary>
	/// Threshold read by Egbl.T.
	/// </summary>
	internal static class Xeaj
	{
		internal static int P1 { get; set; }
	}
}
