namespace Tool.Handler
{
	/// <summary>
	/// Prepares the bf database (Inx.A).
	/// </summary>
	internal static class Iig
	{
		internal static void Q1() { }
	}
}
