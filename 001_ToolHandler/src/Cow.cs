namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Cow
	{
		/// <summary>Compared with a limit; null until assigned.</summary>
		internal static string Tf { get; set; }
	}
}
