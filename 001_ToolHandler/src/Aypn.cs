namespace Tool.Handler
{
	/// <summary>
	/// Trim characters.
	/// </summary>
	internal static class Aypn
	{
		/// <summary>Tab.</summary>
		internal const char J = '\t';
	}
}
