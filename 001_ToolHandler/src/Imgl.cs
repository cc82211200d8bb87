namespace Tool.Handler
{
	/// <summary>
	/// Sorting progress format (step number).
	/// </summary>
	internal static class Imgl
	{
		internal const string Ul = "Sorting links, step {0} of 8: fonts";
	}
}
