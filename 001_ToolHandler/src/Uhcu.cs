namespace Tool.Handler
{
	/// <summary>
	/// Most rows a run may fetch, handed to Z1.Gn.
	/// </summary>
	internal static class Uhcu
	{
		internal static int M { get; set; } = 10000;
	}
}
