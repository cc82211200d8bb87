namespace Tool.Handler
{
	/// <summary>
	/// Page rule set up by ImageOptionsInit.Init; B reports whether it replaced anything.
	/// </summary>
	internal static class Wgy
	{
		internal static void Setup() { }
		internal static bool TryReplace(string html, ref string replaced) => false;
	}
}
