namespace Tool.Handler
{
	/// <summary>
	/// Run by Mjjv.A when its id check fails.
	/// </summary>
	internal static class Yft
	{
		internal static void E() { }
	}
}
