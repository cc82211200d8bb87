namespace Tool.Handler
{
	/// <summary>
	/// Log line for a refused copy: {0} source path, {1} target path.
	/// </summary>
	internal static class Qnoo
	{
		internal const string Uz = "Copy refused, bad path: {0} -> {1}";
	}
}
