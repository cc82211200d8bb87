namespace Tool.Handler
{
	/// <summary>
	/// Wait message: {0} tasks still running.
	/// </summary>
	internal static class WaitingTasksFormat
	{
		internal const string Value = "Waiting for {0} running tasks";
	}
}
