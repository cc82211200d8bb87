namespace Tool.Handler
{
	/// <summary>
	/// Zero-width space, removed from text.
	/// </summary>
	internal static class Ntey
	{
		internal const string O = "\u200B";
	}
}
