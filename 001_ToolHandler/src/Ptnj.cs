namespace Tool.Handler
{
	/// <summary>
	/// Switch for the token check of Gram.A; 1 runs the check.
	/// </summary>
	internal static class Ptnj
	{
		internal const int T = 1;
	}
}
