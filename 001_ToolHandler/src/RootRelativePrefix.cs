namespace Tool.Handler
{
	/// <summary>
	/// Start of a root-relative link.
	/// </summary>
	internal static class RootRelativePrefix
	{
		internal const string Value = "/";
	}
}
