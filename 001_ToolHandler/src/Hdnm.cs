namespace Tool.Handler
{
	/// <summary>
	/// Format of a full file path: root folder, relative folder and file name.
	/// </summary>
	internal static class Hdnm
	{
		internal const string Xy = "{0}{1}{2}";
	}
}
