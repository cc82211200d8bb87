namespace Tool.Handler
{
	/// <summary>
	/// Encoding setting meaning UTF-8 with a byte order mark.
	/// </summary>
	internal static class Utf8BomSettingValue
	{
		internal const string Value = "utf-8-bom";
	}
}
