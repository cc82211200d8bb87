namespace Tool.Handler
{
	/// <summary>
	/// Run by MirrorOutputStage before the site is written out.
	/// </summary>
	internal static class Ldgjj
	{
		internal static void A() { }
	}
}
