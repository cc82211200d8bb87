namespace Tool.Handler
{
	/// <summary>
	/// Set once the run may start; Hbp.A waits for it when the stamp is out of range.
	/// </summary>
	internal static class Mqyf
	{
		internal static object Hn { get; set; }
	}
}
