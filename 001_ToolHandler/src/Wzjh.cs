namespace Tool.Handler
{
	/// <summary>
	/// When true, files already written by an earlier run are skipped.
	/// </summary>
	internal static class Wzjh
	{
		internal static bool G() => false;
	}
}
