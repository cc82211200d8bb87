namespace Tool.Handler
{
	/// <summary>
	/// Characters where an href is cut before its extension is read.
	/// </summary>
	internal static class Rvg
	{
		internal static readonly char[] T = { '?', '#' };
	}
}
