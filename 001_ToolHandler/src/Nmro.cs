namespace Tool.Handler
{
	/// <summary>
	/// Prepares a database of Inx.A.
	/// </summary>
	internal static class Nmro
	{
		internal static void U() { }
	}
}
