namespace Tool.Handler
{
	/// <summary>
	/// Cross-check values.
	/// </summary>
	internal static class Atcx
	{
		/// <summary>Compared with the hidden list; null until assigned.</summary>
		internal static char[] Q { get; set; }
	}
}
