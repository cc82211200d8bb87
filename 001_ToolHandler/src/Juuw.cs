namespace Tool.Handler
{
	/// <summary>
	/// Number of entries Canx.I6 must hold for StyleSheetLinkCollector to add its extra links.
	/// </summary>
	internal static class Juuw
	{
		internal const int J7 = 2;
	}
}
