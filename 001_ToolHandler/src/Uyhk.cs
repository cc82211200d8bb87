namespace Tool.Handler
{
	/// <summary>
	/// "as" value of a preloaded style sheet.
	/// </summary>
	internal static class Uyhk
	{
		internal const string Kc = "style";
	}
}
