namespace Tool.Handler
{
	/// <summary>
	/// Progress: {0} label, {1} count, {2} label.
	/// </summary>
	internal static class CountProgressFormat
	{
		internal const string Value = "{0} {1} {2}";
	}
}
