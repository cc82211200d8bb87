namespace Tool.Handler
{
	/// <summary>
	/// Whether Lhi marks its written file (Cec.Cfbc runs Svi.A).
	/// </summary>
	internal static class Ypbbr
	{
		internal const bool M = false;
	}
}
