namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Fkof
	{
		/// <summary>Index of the id used.</summary>
		internal const int S = 0;
	}
}
