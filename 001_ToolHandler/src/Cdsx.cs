namespace Tool.Handler
{
	/// <summary>
	/// Edition.
	/// </summary>
	internal static class Cdsx
	{
		/// <summary>Edition name: the one that the licence check (PageAnalysisStep.Gur) writes; null until it passes.</summary>
		internal static string Q => Lang.S由;
	}
}
