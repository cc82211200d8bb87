namespace Tool.Handler
{
	/// <summary>
	/// When off, Fpth.A writes no content-type lines.
	/// </summary>
	internal static class Tkslq
	{
		internal const bool J = true;
	}
}
