namespace Tool.Handler
{
	/// <summary>
	/// Progress text after the scripts of Ds are stored.
	/// </summary>
	internal static class ScriptLinksStoredText
	{
		internal const string Value = "Script links stored";
	}
}
