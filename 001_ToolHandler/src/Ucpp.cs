namespace Tool.Handler
{
	/// <summary>
	/// Step of JobInitializer.Initialize after the start addresses are set.
	/// </summary>
	internal static class Ucpp
	{
		internal static void Y() { }
	}
}
