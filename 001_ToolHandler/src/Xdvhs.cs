namespace Tool.Handler
{
	/// <summary>
	/// Progress of TaskSetupHelper: {0} step number.
	/// </summary>
	internal static class Xdvhs
	{
		internal const string S = "Preparing ({0})";
	}
}
