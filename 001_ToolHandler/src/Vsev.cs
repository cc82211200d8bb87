namespace Tool.Handler
{
	/// <summary>
	/// Replacement of NoBreakSpaceText.Value.
	/// </summary>
	internal static class Vsev
	{
		internal const string T = " ";
	}
}
