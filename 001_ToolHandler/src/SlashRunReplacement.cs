namespace Tool.Handler
{
	/// <summary>
	/// Replacement of a run of slashes.
	/// </summary>
	internal static class SlashRunReplacement
	{
		internal const string Value = "/";
	}
}
