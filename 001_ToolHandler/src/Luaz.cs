namespace Tool.Handler
{
	/// <summary>
	/// Message when the scripts are scanned.
	/// </summary>
	internal static class Luaz
	{
		internal const string J = "The scripts are scanned.";
	}
}
