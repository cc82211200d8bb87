namespace Tool.Handler
{
	/// <summary>
	/// Key of a status and location pair.
	/// </summary>
	internal static class StatusLocationKeyFormat
	{
		internal const string Value = "{0}\t{1}";
	}
}
