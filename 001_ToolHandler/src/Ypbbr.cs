namespace Tool.Handler
{
	/// <summary>
	/// Whether StyleSheetLinkRewriter marks its written file (Cec.WriteContent runs Svi.A).
	/// </summary>
	internal static class Ypbbr
	{
		internal const bool M = false;
	}
}
