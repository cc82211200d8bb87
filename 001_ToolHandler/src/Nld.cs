namespace Tool.Handler
{
	/// <summary>
	/// Format of a recorded file's path: data folder and name.
	/// </summary>
	internal static class Nld
	{
		internal const string C7 = "{0}{1}";
	}
}
