namespace Tool.Handler
{
	/// <summary>
	/// Key sent with a registration request. None is made here, so no request is sent.
	/// </summary>
	internal static class Kdpx
	{
		internal static string A { get; set; } = string.Empty;
	}
}
