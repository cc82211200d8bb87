namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Eypk
	{
		/// <summary>{0} is the wait.</summary>
		internal const string T = "Waiting {0}...";
	}
}
