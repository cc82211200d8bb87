namespace Tool.Handler
{
	/// <summary>
	/// Pattern of a key=value pair: $1 the key, $2 the value.
	/// </summary>
	internal static class KeyValuePairPattern
	{
		internal const string Value = @"([^\s=;&]+)\s*=\s*([^\s;&]*)";
	}
}
