namespace Tool.Handler
{
	/// <summary>
	/// Separator between an address and its descriptor; also trimmed from titles.
	/// </summary>
	internal static class Osn
	{
		internal const char Tx = ' ';
	}
}
