namespace Tool.Handler
{
	/// <summary>
	/// Limits.
	/// </summary>
	internal static class LargeSiteItemCount
	{
		/// <summary>Item count from which files are spread over folders.</summary>
		internal const int Value = 10000;
	}
}
