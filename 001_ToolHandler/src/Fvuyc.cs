namespace Tool.Handler
{
	/// <summary>
	/// Switches.
	/// </summary>
	internal static class Fvuyc
	{
		/// <summary>True leaves the page untouched.</summary>
		internal static bool R3() => false;
	}
}
