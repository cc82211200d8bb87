namespace Tool.Handler
{
	/// <summary>
	/// Message when link sorting is done.
	/// </summary>
	internal static class SortingFinishedMessage
	{
		internal const string Value = "Sorting links finished.";
	}
}
