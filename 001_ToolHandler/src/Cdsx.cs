namespace Tool.Handler
{
	/// <summary>
	/// Edition.
	/// </summary>
	internal static class Cdsx
	{
		/// <summary>Edition name; null until assigned.</summary>
		internal static string Q { get; set; }
	}
}
