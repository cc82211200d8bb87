namespace Tool.Handler
{
	/// <summary>
	/// Message when the download ends.
	/// </summary>
	internal static class Lv
	{
		internal const string Hv = "Download finished.";
	}
}
