namespace Tool.Handler
{
	/// <summary>
	/// Separators.
	/// </summary>
	internal static class Bvbr
	{
		/// <summary>Separator of file names.</summary>
		internal const char Bh = ',';
	}
}
