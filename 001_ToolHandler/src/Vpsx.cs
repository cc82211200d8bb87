namespace Tool.Handler
{
	/// <summary>
	/// Start of a piece that is matched as an absolute address.
	/// </summary>
	internal static class Vpsx
	{
		internal const string H = "http";
	}
}
