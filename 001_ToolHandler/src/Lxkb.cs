namespace Tool.Handler
{
	/// <summary>
	/// Page count asked for; L1.B caps it.
	/// </summary>
	internal static class Lxkb
	{
		internal static int V { get; set; } = int.MaxValue;
	}
}
