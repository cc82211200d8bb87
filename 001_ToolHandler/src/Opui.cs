namespace Tool.Handler
{
	/// <summary>
	/// Byte order mark, removed from text.
	/// </summary>
	internal static class Opui
	{
		internal const string L = "\uFEFF";
	}
}
