namespace Tool.Handler
{
	/// <summary>
	/// Pattern of the address after a sourceMappingURL mark.
	/// </summary>
	internal static class Pzwc
	{
		internal const string V = @"=\s*[^\s'""*]+";
	}
}
