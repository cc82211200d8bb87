namespace Tool.Handler
{
	/// <summary>
	/// When set, PageRewriter saves the processed page.
	/// </summary>
	internal static class Wmmi
	{
		internal const bool Wg = true;
	}
}
