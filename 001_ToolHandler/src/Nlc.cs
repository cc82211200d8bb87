namespace Tool.Handler
{
	/// <summary>
	/// Quote trimmed from style values.
	/// </summary>
	internal static class Nlc
	{
		internal const char H = '"';
	}
}
