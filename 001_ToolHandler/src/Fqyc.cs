namespace Tool.Handler
{
	/// <summary>
	/// Trim characters.
	/// </summary>
	internal static class Fqyc
	{
		/// <summary>Dot.</summary>
		internal const char A = '.';
	}
}
