namespace Tool.Handler
{
	/// <summary>
	/// Separator between an address and its descriptor in a srcset value.
	/// </summary>
	internal static class Ssun
	{
		internal const char D = ' ';
	}
}
