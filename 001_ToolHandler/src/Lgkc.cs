namespace Tool.Handler
{
	/// <summary>
	/// Format of a process file's path: root, task folder and name.
	/// </summary>
	internal static class Lgkc
	{
		internal const string J0 = "{0}{1}/{2}";
	}
}
