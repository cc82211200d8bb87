namespace Tool.Handler
{
	/// <summary>
	/// Cut point of a link: the text before it is what gets replaced.
	/// </summary>
	internal static class LinkCutChar
	{
		internal const char Value = '?';
	}
}
