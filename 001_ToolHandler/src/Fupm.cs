namespace Tool.Handler
{
	/// <summary>
	/// Selectors.
	/// </summary>
	internal static class Fupm
	{
		/// <summary>Base elements.</summary>
		internal const string Nc = "base";
	}
}
