namespace Tool.Handler
{
	/// <summary>
	/// Prepares the task database (Inx.A).
	/// </summary>
	internal static class Tfpk
	{
		internal static void C() { }
	}
}
