namespace Tool.Handler
{
	/// <summary>
	/// Progress of Ocvw: {0} step number.
	/// </summary>
	internal static class Xdvhs
	{
		internal const string S = "Preparing ({0})";
	}
}
