namespace Tool.Handler
{
	/// <summary>
	/// Switch for the token check of Fph; 1 runs the check.
	/// </summary>
	internal static class Xauv
	{
		internal const int C = 1;
	}
}
