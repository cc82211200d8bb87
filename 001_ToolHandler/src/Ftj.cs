namespace Tool.Handler
{
	/// <summary>
	/// Separators.
	/// </summary>
	internal static class Ftj
	{
		/// <summary>Separator of numbers.</summary>
		internal const char G = ',';
	}
}
