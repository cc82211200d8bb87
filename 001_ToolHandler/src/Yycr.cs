namespace Tool.Handler
{
	/// <summary>
	/// "as" value of a preloaded font.
	/// </summary>
	internal static class Yycr
	{
		internal const string Jk = "font";
	}
}
