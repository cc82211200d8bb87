namespace Tool.Handler
{
	/// <summary>
	/// Key that encrypts a registration request. None is made here, so no request is sent.
	/// </summary>
	internal static class Ixwa
	{
		internal static string Zu { get; set; } = string.Empty;
	}
}
