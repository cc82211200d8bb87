namespace Tool.Handler
{
	/// <summary>
	/// One of the start checks; no licence data is held, so it refuses.
	/// </summary>
	internal static class Bgdv
	{
		internal static bool Ys() => false;
	}
}
