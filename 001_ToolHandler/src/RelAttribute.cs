namespace Tool.Handler
{
	/// <summary>
	/// Attribute whose words mark a style sheet link.
	/// </summary>
	internal static class RelAttribute
	{
		internal const string Value = "rel";
	}
}
