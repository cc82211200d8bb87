namespace Tool.Handler
{
	/// <summary>
	/// Random pause picked by Wkej.
	/// </summary>
	internal static class Zmmt
	{
		internal static int R2 { get; set; }
	}
}
