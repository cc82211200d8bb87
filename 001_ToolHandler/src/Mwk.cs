namespace Tool.Handler
{
	/// <summary>
	/// Message when the white list of hosts is set up.
	/// </summary>
	internal static class Mwk
	{
		internal const string M = "Setting up the host white list...";
	}
}
