namespace Tool.Handler
{
	/// <summary>
	/// Format of a file name from name and extension (the extension carries its dot).
	/// </summary>
	internal static class Hmva
	{
		internal const string O = "{0}{1}";
	}
}
