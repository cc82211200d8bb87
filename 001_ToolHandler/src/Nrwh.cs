namespace Tool.Handler
{
	/// <summary>
	/// Run by Paaz.A before its table is read.
	/// </summary>
	internal static class Nrwh
	{
		internal static void G() { }
	}
}
