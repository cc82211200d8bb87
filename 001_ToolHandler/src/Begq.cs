namespace Tool.Handler
{
	/// <summary>
	/// Limits.
	/// </summary>
	internal static class Begq
	{
		/// <summary>Least count needed to save.</summary>
		internal const int G = 1;
	}
}
