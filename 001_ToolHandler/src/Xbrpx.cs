namespace Tool.Handler
{
	/// <summary>
	/// Switch for the id check of Ddm; 1 runs the check.
	/// </summary>
	internal static class Xbrpx
	{
		internal const int Q5 = 1;
	}
}
