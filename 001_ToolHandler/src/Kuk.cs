namespace Tool.Handler
{
	/// <summary>
	/// Format of the output folder: folder and site name.
	/// </summary>
	internal static class Kuk
	{
		internal const string Z = "{0}/{1}";
	}
}
