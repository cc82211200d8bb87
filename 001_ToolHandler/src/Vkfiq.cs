namespace Tool.Handler
{
	/// <summary>
	/// Key parts read by Ygh.
	/// </summary>
	internal static class Vkfiq
	{
		internal static string[] T { get; set; }
	}
}
