namespace Tool.Handler
{
	/// <summary>
	/// Pattern of the address after a sourceURL mark.
	/// </summary>
	internal static class Gzudq
	{
		internal const string Zh = @"=\s*[^\s'""*]+";
	}
}
