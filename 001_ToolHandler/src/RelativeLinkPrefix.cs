namespace Tool.Handler
{
	/// <summary>
	/// Start of a relative link.
	/// </summary>
	internal static class RelativeLinkPrefix
	{
		internal const string Value = "./";
	}
}
