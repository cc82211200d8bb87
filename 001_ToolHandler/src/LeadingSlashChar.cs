namespace Tool.Handler
{
	/// <summary>
	/// Character trimmed from the start of paths before comparing them.
	/// </summary>
	internal static class LeadingSlashChar
	{
		internal const char Value = '/';
	}
}
