namespace Tool.Handler
{
	/// <summary>
	/// Run by Wiug.A when Rrv.R() holds.
	/// </summary>
	internal static class Mcobn
	{
		internal static void J() { }
	}
}
