namespace Tool.Handler
{
	/// <summary>
	/// When set, Cec saves the processed pages.
	/// </summary>
	internal static class Vepw
	{
		internal const bool N = true;
	}
}
