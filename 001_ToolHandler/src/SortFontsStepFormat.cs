namespace Tool.Handler
{
	/// <summary>
	/// Sorting progress format (step number).
	/// </summary>
	internal static class SortFontsStepFormat
	{
		internal const string Value = "Sorting links, step {0} of 8: fonts";
	}
}
