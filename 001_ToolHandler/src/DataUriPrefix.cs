namespace Tool.Handler
{
	/// <summary>
	/// Start of script addresses that are skipped.
	/// </summary>
	internal static class DataUriPrefix
	{
		internal const string Value = "data:";
	}
}
