namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Cisy
	{
		/// <summary>Files written.</summary>
		internal const string S = "Files written.";
	}
}
