namespace Tool.Handler
{
	/// <summary>
	/// Log formats.
	/// </summary>
	internal static class Bvu
	{
		/// <summary>{0} is the error text, {1} the address.</summary>
		internal const string M0 = "{0}: {1}";
	}
}
