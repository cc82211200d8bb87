namespace Tool.Handler
{
	/// <summary>
	/// Prepares the id statistics table (Inx.A).
	/// </summary>
	internal static class Xtr
	{
		internal static void Z() { }
	}
}
