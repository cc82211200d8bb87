namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Freh
	{
		/// <summary>Count above which the joined ids are used.</summary>
		internal const int L = 0;
	}
}
