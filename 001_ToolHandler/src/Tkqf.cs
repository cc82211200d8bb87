namespace Tool.Handler
{
	/// <summary>
	/// Closing of the rule opened with Twx.P.
	/// </summary>
	internal static class Tkqf
	{
		internal const string L = "}";
	}
}
