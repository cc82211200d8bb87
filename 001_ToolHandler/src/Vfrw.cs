namespace Tool.Handler
{
	/// <summary>
	/// Marker in Kdry.O that makes every request retryable.
	/// </summary>
	internal static class Vfrw
	{
		internal const string U = "retry";
	}
}
