namespace Tool.Handler
{
	/// <summary>
	/// File extension of a font link (otf).
	/// </summary>
	internal static class Sxt
	{
		internal const string Sl = ".otf";
	}
}
