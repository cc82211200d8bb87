namespace Tool.Handler
{
	/// <summary>
	/// Option codes.
	/// </summary>
	internal static class Betj
	{
		/// <summary>Skips the readiness wait.</summary>
		internal const int Z = 1;
	}
}
