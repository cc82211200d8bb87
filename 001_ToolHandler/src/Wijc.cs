namespace Tool.Handler
{
	/// <summary>
	/// Start of a root-relative link.
	/// </summary>
	internal static class Wijc
	{
		internal const string D = "/";
	}
}
