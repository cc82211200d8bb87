namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class ResourceQueueSwitch
	{
		/// <summary>Scripts, images and files are queued.</summary>
		internal static bool QueueResources { get; set; } = true;
	}
}
