namespace Tool.Handler
{
	/// <summary>
	/// Run by Aflkz.A when its token check fails.
	/// </summary>
	internal static class Hpon
	{
		internal static void F0() { }
	}
}
