namespace Tool.Handler
{
	/// <summary>
	/// Run by Yjxyv.A before its table is read.
	/// </summary>
	internal static class Imrx
	{
		internal static void V() { }
	}
}
