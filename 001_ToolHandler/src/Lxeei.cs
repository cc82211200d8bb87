namespace Tool.Handler
{
	/// <summary>
	/// Message when link sorting is done.
	/// </summary>
	internal static class Lxeei
	{
		internal const string Y = "Sorting links finished.";
	}
}
