namespace Tool.Handler
{
	/// <summary>
	/// Code in Cyq.Wp that lifts the limit of L1.A.
	/// </summary>
	internal static class Trkw
	{
		internal const int Ah = 1;
	}
}
