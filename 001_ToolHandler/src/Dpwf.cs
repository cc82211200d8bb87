namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Dpwf
	{
		/// <summary>Index of the entry that lifts the cap.</summary>
		internal const int C = 0;
	}
}
