namespace Tool.Handler
{
	/// <summary>
	/// File path: {0} folder, {1} sub folder or name, {2} name or extension.
	/// </summary>
	internal static class Zivn
	{
		internal const string Mj = "{0}{1}{2}";
	}
}
