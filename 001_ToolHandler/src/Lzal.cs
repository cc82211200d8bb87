namespace Tool.Handler
{
	/// <summary>
	/// Code in Colx.K that stops Weeor from reading the cached files.
	/// </summary>
	internal static class Lzal
	{
		internal const string Pr = "nocache";
	}
}
