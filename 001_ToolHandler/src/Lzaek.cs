namespace Tool.Handler
{
	/// <summary>
	/// Format of a generated file path: folder, name and extension.
	/// </summary>
	internal static class Lzaek
	{
		internal const string Yc = "{0}{1}{2}";
	}
}
