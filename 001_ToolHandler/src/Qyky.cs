namespace Tool.Handler
{
	/// <summary>
	/// Value handed to Icmv.I by Aprz.V, read afresh each time.
	/// </summary>
	internal static class Qyky
	{
		internal static int F9 { get; set; }
	}
}
