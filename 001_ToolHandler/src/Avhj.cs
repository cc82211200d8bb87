namespace Tool.Handler
{
	/// <summary>
	/// Separators.
	/// </summary>
	internal static class Avhj
	{
		/// <summary>Line break between joined css parts.</summary>
		internal const string Z = "\r\n";
	}
}
