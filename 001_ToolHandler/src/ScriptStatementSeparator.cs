namespace Tool.Handler
{
	/// <summary>
	/// Script markers.
	/// </summary>
	internal static class ScriptStatementSeparator
	{
		/// <summary>Separator of script statements.</summary>
		internal const string Value = ";";
	}
}
