namespace Tool.Handler
{
	/// <summary>
	/// Configured page limit that L1.B may use; null when none is set.
	/// </summary>
	internal static class Qngr
	{
		internal static int? Eo { get; set; }
	}
}
