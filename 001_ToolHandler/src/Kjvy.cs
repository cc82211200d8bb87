namespace Tool.Handler
{
	/// <summary>
	/// Sorting progress format (step number).
	/// </summary>
	internal static class Kjvy
	{
		internal const string Ri = "Sorting links, step {0} of 8: files";
	}
}
