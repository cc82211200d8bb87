namespace Tool.Handler {
	/// <summary>
	/// Length, start and size used by Rh.A to check a key, indexed through Ns.
	/// </summary>
	internal static class Uis
	{
		internal static int[] A1() => new[] { 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16, 16 };
	}
}
