namespace Tool.Handler
{
	/// <summary>
	/// Option in Fenj.H that also scans the raw style text for background URLs.
	/// </summary>
	internal static class Ivqtb
	{
		internal const int Bn = 1;
	}
}
