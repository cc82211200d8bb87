namespace Tool.Handler
{
	/// <summary>
	/// Set when the token check of Ddm is not configured to run.
	/// </summary>
	internal static class Qlfh
	{
		internal static bool I { get; set; }
	}
}
