namespace Tool.Handler
{
	/// <summary>
	/// Format of a recorded file's path: data folder and name.
	/// </summary>
	internal static class Lnut
	{
		internal const string Gu = "{0}{1}";
	}
}
