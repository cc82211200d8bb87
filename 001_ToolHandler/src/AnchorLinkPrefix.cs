namespace Tool.Handler
{
	/// <summary>
	/// Start of attribute values that are never rewritten.
	/// </summary>
	internal static class AnchorLinkPrefix
	{
		internal const string Value = "#";
	}
}
