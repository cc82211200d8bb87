namespace Tool.Handler
{
	/// <summary>
	/// Message when the scripts are scanned.
	/// </summary>
	internal static class ScriptsScannedMessage
	{
		internal const string Value = "The scripts are scanned.";
	}
}
