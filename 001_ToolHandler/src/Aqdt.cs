namespace Tool.Handler
{
	/// <summary>
	/// Check switches.
	/// </summary>
	internal static class Aqdt
	{
		/// <summary>1 runs the token check before stage 2.</summary>
		internal const int Kc = 1;
	}
}
