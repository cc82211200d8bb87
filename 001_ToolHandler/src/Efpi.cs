namespace Tool.Handler
{
	/// <summary>
	/// Limits.
	/// </summary>
	internal static class Efpi
	{
		/// <summary>Requested link depth of a round.</summary>
		internal const int Ey = 10;
	}
}
