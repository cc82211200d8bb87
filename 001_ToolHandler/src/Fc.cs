namespace Tool.Handler
{
	/// <summary>
	/// Messages.
	/// </summary>
	internal static class Fc
	{
		/// <summary>{0} is the address that gave no readable encoding.</summary>
		internal const string S = "No encoding found: {0}";
	}
}
