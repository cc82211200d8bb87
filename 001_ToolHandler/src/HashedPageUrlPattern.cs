namespace Tool.Handler
{
	/// <summary>
	/// Pattern of a page address carrying a content hash: $1 the hash.
	/// </summary>
	internal static class HashedPageUrlPattern
	{
		internal const string Value = @"([0-9a-f]{23,})\.html?(?:\?.*)?$";
	}
}
