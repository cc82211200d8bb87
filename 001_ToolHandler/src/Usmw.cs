namespace Tool.Handler
{
	/// <summary>
	/// Run by Idmrh.A when its token check fails.
	/// </summary>
	internal static class Usmw
	{
		internal static void V5() { }
	}
}
