namespace Tool.Handler
{
	/// <summary>
	/// Progress of Nqdc.GetData: {0} step number.
	/// </summary>
	internal static class Zmlkp
	{
		internal const string E4 = "Collecting object addresses ({0}/8)";
	}
}
