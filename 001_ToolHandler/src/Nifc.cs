namespace Tool.Handler
{
	/// <summary>
	/// Preload kind of a script link.
	/// </summary>
	internal static class Nifc
	{
		internal const string Eq = "script";
	}
}
