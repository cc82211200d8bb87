namespace Tool.Handler
{
	/// <summary>
	/// Character added per step to a progress text.
	/// </summary>
	internal static class Vvgwb
	{
		internal const char Iw = '.';
	}
}
