namespace Tool.Handler
{
	/// <summary>
	/// Check switches.
	/// </summary>
	internal static class Ckyle
	{
		/// <summary>1 runs the check of Cmi.</summary>
		internal const int J2 = 1;
	}
}
