namespace Tool.Handler
{
	/// <summary>
	/// Script scan progress format: index, count and address.
	/// </summary>
	internal static class ScriptScanProgressFormat
	{
		internal const string Value = "({0}/{1}) {2}";
	}
}
