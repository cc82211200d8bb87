namespace Tool.Handler
{
	/// <summary>
	/// Sorting progress format (step number).
	/// </summary>
	internal static class Hre
	{
		internal const string Pf = "Sorting links, step {0} of 8: style sheets";
	}
}
