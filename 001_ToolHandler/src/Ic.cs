namespace Tool.Handler
{
	/// <summary>
	/// Extension given to plain text responses.
	/// </summary>
	internal static class Ic
	{
		internal const string I = ".txt";
	}
}
