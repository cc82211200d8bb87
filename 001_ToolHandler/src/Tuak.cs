namespace Tool.Handler
{
	/// <summary>
	/// Log line: {0} message, {1} address.
	/// </summary>
	internal static class Tuak
	{
		internal const string M = "{0}: {1}";
	}
}
