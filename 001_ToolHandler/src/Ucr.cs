namespace Tool.Handler
{
	/// <summary>
	/// Attribute naming what a preload link is.
	/// </summary>
	internal static class Ucr
	{
		internal const string Hb = "as";
	}
}
