namespace Tool.Handler
{
	/// <summary>
	/// Format that joins two parts with nothing between: folder and name, key parts, message parts.
	/// </summary>
	internal static class Ius
	{
		internal const string A = "{0}{1}";
	}
}
