namespace Tool.Handler
{
	/// <summary>
	/// Font extension.
	/// </summary>
	internal static class TtfExtension
	{
		internal const string Value = ".ttf";
	}
}
