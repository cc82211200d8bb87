namespace Tool.Handler
{
	/// <summary>
	/// Format of a registration key.
	/// </summary>
	internal static class Ui
	{
		/// <summary>
		/// End of every key.
		/// </summary>
		internal static string A1() => "==";
		/// <summary>
		/// Pattern of the checked part of a key.
		/// </summary>
		internal static string A2() => "^[A-Za-z0-9+/]+$";
	}
}
