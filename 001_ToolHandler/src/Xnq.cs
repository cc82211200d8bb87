namespace Tool.Handler
{
	/// <summary>
	/// Progress of Nqdc.GetData: {0} step number.
	/// </summary>
	internal static class Xnq
	{
		internal const string Qo = "Sorting links, step {0} of 8: pictures";
	}
}
