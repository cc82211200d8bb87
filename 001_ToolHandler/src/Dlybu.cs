namespace Tool.Handler
{
	/// <summary>
	/// Progress texts.
	/// </summary>
	internal static class Dlybu
	{
		/// <summary>Start step done.</summary>
		internal const string Ya = "Ready.";
	}
}
