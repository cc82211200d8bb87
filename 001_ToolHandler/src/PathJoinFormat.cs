namespace Tool.Handler
{
	/// <summary>
	/// Path rebuilt from its two parts: {0} left, {1} right.
	/// </summary>
	internal static class PathJoinFormat
	{
		internal const string Value = "{0}/{1}";
	}
}
