namespace Tool.Handler
{
	/// <summary>
	/// Start of a piece that is matched as an absolute address.
	/// </summary>
	internal static class AbsoluteUrlPrefix
	{
		internal const string Value = "http";
	}
}
