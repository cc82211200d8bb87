namespace Tool.Handler
{
	/// <summary>
	/// Code in Ynip.Li that turns Aqc.Dpl off.
	/// </summary>
	internal static class Hhnu
	{
		internal const int B = 0;
	}
}
