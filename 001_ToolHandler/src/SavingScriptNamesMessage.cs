namespace Tool.Handler
{
	/// <summary>
	/// Message when the script names are saved.
	/// </summary>
	internal static class SavingScriptNamesMessage
	{
		internal const string Value = "Saving the script names...";
	}
}
