namespace Tool.Handler
{
	/// <summary>
	/// One redirect line: {0} path, {1} target.
	/// </summary>
	internal static class RedirectLineFormat
	{
		internal const string Value = "'{0}' => '{1}',";
	}
}
