namespace Tool.Handler
{
	/// <summary>
	/// Limits.
	/// </summary>
	internal static class Cjvu
	{
		/// <summary>Least length of the entry that lifts the cap.</summary>
		internal const int Y7 = 8;
	}
}
