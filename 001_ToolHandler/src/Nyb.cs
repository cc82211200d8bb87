namespace Tool.Handler
{
	/// <summary>
	/// Pattern of a key=value pair: $1 the key, $2 the value.
	/// </summary>
	internal static class Nyb
	{
		internal const string V1 = @"([^\s=;&]+)\s*=\s*([^\s;&]*)";
	}
}
