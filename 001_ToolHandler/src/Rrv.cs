namespace Tool.Handler
{
	/// <summary>
	/// When true, Wiug runs Mcobn.J after setting the folders.
	/// </summary>
	internal static class Rrv
	{
		internal static bool R() => false;
	}
}
