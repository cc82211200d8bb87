namespace Tool.Handler
{
	/// <summary>
	/// Format of a page's source path: folder and name.
	/// </summary>
	internal static class Ohco
	{
		internal const string Mw = "{0}{1}";
	}
}
