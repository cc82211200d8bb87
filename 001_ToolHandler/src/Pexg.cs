namespace Tool.Handler
{
	/// <summary>
	/// Run by Unjp.A before its table is read.
	/// </summary>
	internal static class Pexg
	{
		internal static void Vd() { }
	}
}
