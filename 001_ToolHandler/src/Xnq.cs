namespace Tool.Handler
{
	/// <summary>
	/// Progress of Nqdc.GetData: {0} step number.
	/// </summary>
	internal static class Xnq
	{
		internal const string Qo = "Collecting image addresses ({0}/8)";
	}
}
