namespace Tool.Handler
{
	/// <summary>
	/// Whether Cec.Cfbc runs Svi.A before writing a page.
	/// </summary>
	internal static class Hlf
	{
		internal const bool S = false;
	}
}
