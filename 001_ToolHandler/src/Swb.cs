namespace Tool.Handler
{
	/// <summary>
	/// Progress of Nqdc.GetData: {0} step number.
	/// </summary>
	internal static class Swb
	{
		internal const string Uv = "Collecting page addresses ({0}/8)";
	}
}
