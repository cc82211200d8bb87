namespace Tool.Handler
{
	/// <summary>
	/// When set, Prh saves the processed page.
	/// </summary>
	internal static class Wmmi
	{
		internal const bool Wg = true;
	}
}
