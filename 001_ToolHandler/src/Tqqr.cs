namespace Tool.Handler
{
	/// <summary>
	/// HTTP/2 setting taken over from the task.
	/// </summary>
	internal static class Tqqr
	{
		internal static bool U { get; set; }
	}
}
