namespace Tool.Handler
{
	/// <summary>
	/// Step run by LinkTableBuilder after the start addresses get their file paths.
	/// </summary>
	internal static class Xjds
	{
		internal static void O() { }
	}
}
