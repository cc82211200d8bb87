namespace Tool.Handler
{
	/// <summary>
	/// Check data.
	/// </summary>
	internal static class Ehb
	{
		/// <summary>Authorization; null until assigned.</summary>
		internal static string V { get; set; }
		internal static string A() => V;
	}
}
