namespace Tool.Handler
{
	/// <summary>
	/// Start of a relative link.
	/// </summary>
	internal static class Ipv
	{
		internal const string V = "./";
	}
}
