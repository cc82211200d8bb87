namespace Tool.Handler
{
	/// <summary>
	/// Pattern of the address after a sourceURL mark.
	/// </summary>
	internal static class SourceUrlAddressPattern
	{
		internal const string Value = @"=\s*[^\s'""*]+";
	}
}
