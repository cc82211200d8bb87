namespace Tool.Handler
{
	/// <summary>
	/// Message when the white list of hosts is set up.
	/// </summary>
	internal static class HostWhiteListSetupMessage
	{
		internal const string Value = "Setting up the host white list...";
	}
}
