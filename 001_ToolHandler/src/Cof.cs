namespace Tool.Handler
{
	/// <summary>
	/// Limits.
	/// </summary>
	internal static class Cof
	{
		/// <summary>Item count from which files are spread over folders.</summary>
		internal const int Mv = 10000;
	}
}
