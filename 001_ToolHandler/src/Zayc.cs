namespace Tool.Handler
{
	/// <summary>
	/// Number of pieces an href is split into by PageAnalyser.
	/// </summary>
	internal static class Zayc
	{
		internal const int F = 2;
	}
}
