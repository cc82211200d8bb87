namespace Tool.Handler
{
	/// <summary>
	/// Highest page limit that L1.B accepts from Qngr.Eo.
	/// </summary>
	internal static class Yvwrt
	{
		internal const int R = 100;
	}
}
