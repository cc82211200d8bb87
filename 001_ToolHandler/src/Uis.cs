namespace Tool.Handler
{
	/// <summary>
	/// Length, start and size used by Rh.A to check a key, indexed through Ns: the least length (Ns.U)
	/// covers the checked part, start (Ns.E) plus size (Ns.R).
	/// </summary>
	internal static class Uis
	{
		internal static int[] A1() => new[] { 16, 16, 16, 16, 16, 16, 16, 32, 16, 16, 16, 16 };
	}
}
