namespace Tool.Handler
{
	/// <summary>
	/// Pattern of a run of slashes or backslashes.
	/// </summary>
	internal static class SlashRunPattern
	{
		internal const string Value = @"[\\/]+";
	}
}
