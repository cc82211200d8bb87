namespace Tool.Handler
{
	/// <summary>
	/// Attribute whose value marks a style sheet link.
	/// </summary>
	internal static class StyleSheetTypeAttribute
	{
		internal const string Value = "type";
	}
}
