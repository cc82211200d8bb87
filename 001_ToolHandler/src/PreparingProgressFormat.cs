namespace Tool.Handler
{
	/// <summary>
	/// Progress of TaskSetupHelper: {0} step number.
	/// </summary>
	internal static class PreparingProgressFormat
	{
		internal const string Value = "Preparing ({0})";
	}
}
