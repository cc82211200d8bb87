namespace Tool.Handler
{
	/// <summary>
	/// Link depth asked for; L1.A caps it.
	/// </summary>
	internal static class Lkrw
	{
		internal static int W { get; set; } = int.MaxValue;
	}
}
