namespace Tool.Handler
{
	/// <summary>
	/// Progress of Nqdc.GetData: {0} step number.
	/// </summary>
	internal static class Zmlkp
	{
		internal const string E4 = "Sorting links, step {0} of 8: pages";
	}
}
