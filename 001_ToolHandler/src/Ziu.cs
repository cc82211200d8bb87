namespace Tool.Handler
{
	/// <summary>
	/// Whether pages keep their A4 and A11 entries; null when not set.
	/// </summary>
	internal static class Ziu
	{
		internal static bool? A23 { get; set; }
	}
}
