namespace Tool.Handler
{
	/// <summary>
	/// Version sent to the registration service.
	/// </summary>
	internal static class Wkhy
	{
		internal const string N = "1.0";
	}
}
