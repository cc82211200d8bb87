namespace Tool.Handler
{
	/// <summary>
	/// Message when the collected file links are handled.
	/// </summary>
	internal static class HandlingFileLinksMessage
	{
		internal const string Value = "Handling the collected file links...";
	}
}
