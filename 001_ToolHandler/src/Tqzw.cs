namespace Tool.Handler
{
	/// <summary>
	/// Wait message: {0} tasks still running.
	/// </summary>
	internal static class Tqzw
	{
		internal const string K = "Waiting for {0} running tasks";
	}
}
