namespace Tool.Handler
{
	/// <summary>
	/// Whether Cec.WriteContent runs Svi.A before writing a page.
	/// </summary>
	internal static class Hlf
	{
		internal const bool S = false;
	}
}
