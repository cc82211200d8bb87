namespace Tool.Handler
{
	/// <summary>
	/// Process files removed by Fdre.A, separated by commas.
	/// </summary>
	internal static class Pmtgw
	{
		internal const string Zh = "task.tmp";
	}
}
