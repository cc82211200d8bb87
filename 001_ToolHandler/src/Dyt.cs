namespace Tool.Handler
{
	/// <summary>
	/// Formats.
	/// </summary>
	internal static class Dyt
	{
		/// <summary>{0} key, {1} value.</summary>
		internal const string D = "{0}={1}";
	}
}
