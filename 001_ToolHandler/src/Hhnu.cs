namespace Tool.Handler
{
	/// <summary>
	/// Code in Ynip.Li that turns AdBlockRemover.RemoveAds off.
	/// </summary>
	internal static class Hhnu
	{
		internal const int B = 0;
	}
}
