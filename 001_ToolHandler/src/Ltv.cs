namespace Tool.Handler
{
	/// <summary>
	/// Message when the collected file links are handled.
	/// </summary>
	internal static class Ltv
	{
		internal const string Ei = "Handling the collected file links...";
	}
}
