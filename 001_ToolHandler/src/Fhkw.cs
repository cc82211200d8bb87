namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Fhkw
	{
		/// <summary>Looked up in the list of the check.</summary>
		internal const int L = 1;
	}
}
