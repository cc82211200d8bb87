namespace Tool.Handler
{
	/// <summary>
	/// Progress of Nqdc.GetData: {0} step number.
	/// </summary>
	internal static class Qofa
	{
		internal const string A = "Collecting file addresses ({0}/8)";
	}
}
