namespace Tool.Handler
{
	/// <summary>
	/// Product name sent to the registration service.
	/// </summary>
	internal static class Unle
	{
		internal const string K = "Tool";
	}
}
