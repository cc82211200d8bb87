namespace Tool.Handler
{
	/// <summary>
	/// Number of parallel workers and page size of a download batch.
	/// </summary>
	internal static class Sdc
	{
		internal static int A() => 8;
	}
}
